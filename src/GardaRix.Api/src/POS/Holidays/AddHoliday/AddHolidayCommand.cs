/*
 * Request body for adding a holiday; ToDto maps it into the domain create DTO.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Holidays.AddHoliday;

public record AddHolidayCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public string Description { get; set; }
    public uint Year { get; set; }
    public uint Month { get; set; }
    public uint Day { get; set; }
    public bool Fixed { get; set; }
    public string Notes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// The DTO takes its values as Day, Month, Year, then Fixed before Description, which is not
    /// the order of the properties above, so these arguments must stay in this sequence.
    /// </summary>
    public CreateHolidayDto ToDto() => new(
        Designation,      
        Day,              
        Month,
        Year,
        Fixed,
        Description,
        Notes,
        IsDeleted
    );
}
