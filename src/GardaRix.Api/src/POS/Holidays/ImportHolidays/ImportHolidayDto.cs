/*
 * One holiday row from an import payload. It adds date parts, a fixed flag and a description to
 * the shared import fields and converts into a CreateHolidayDto.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.POS.Holidays.ImportHolidays;

public sealed record ImportHolidayDto : ImportEntityDto
{
    public int Day { get; set; }
    public int Month { get; set; }
    public int Year { get; set; }
    public bool Fixed { get; set; }
    public string? Description { get; set; }

    /// <summary>
    /// Designation, Notes and IsDeleted come from ImportEntityDto, and the int date parts are cast
    /// to uint to fit CreateHolidayDto.
    /// </summary>
    public CreateHolidayDto ToCreateHolidayDto()
    {
        return new CreateHolidayDto(
            designation: Designation,
            day: (uint)Day,
            month: (uint)Month,
            year: (uint)Year,
            @fixed: Fixed,
            description: Description,
            notes: Notes,
            isDeleted: IsDeleted
        );
    }
}
