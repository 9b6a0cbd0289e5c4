/*
 * CreateAsync copies its input, turning a null deleted flag into false, then numbers the holiday
 * through the repository and returns it or the numbering error. UpdateAsync runs the shared update
 * first and only then applies the holiday's own fields.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class Holiday : MasterDataEntity
{
    public string? Description { get; set; }

    public uint Day { get; set; }

    public uint Month { get; set; }

    public uint Year { get; set; }

    /// <summary>True when the holiday falls on the same day every year.</summary>
    public bool Fixed { get; set; }

    public static async Task<Result<Holiday>> CreateAsync(
        IHolidayRepository repository,
        CreateHolidayDto dto,
        CancellationToken cancellationToken = default)
    {
        var holiday = new Holiday
        {
            Designation = dto.Designation,
            Description = dto.Description,
            Day = dto.Day,
            Month = dto.Month,
            Year = dto.Year,
            Fixed = dto.Fixed,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await holiday.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<Holiday>(numbered.Error) : holiday;
    }

    public async Task<Result> UpdateAsync(UpdateHolidayDto dto, IHolidayRepository repository)
    {
        // If the shared update fails, the method returns before the description, date and fixed
        // flag are touched.
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        Description = dto.NewDescription ?? Description;
        // A null keeps the current value: a holiday on day 1 of month 5, updated with NewDay 25
        // and NewMonth null, becomes day 25 of month 5.
        Day = dto.NewDay ?? Day;
        Month = dto.NewMonth ?? Month;
        Year = dto.NewYear ?? Year;
        Fixed = dto.NewFixed ?? Fixed;
        return Result.Success();
    }
}
