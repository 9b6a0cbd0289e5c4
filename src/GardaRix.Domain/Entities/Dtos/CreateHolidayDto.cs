/*
 * Input to Holiday.CreateAsync, which copies every member. Callers build it through a constructor
 * whose parameters are lower-case, and Day, Month and Year are unsigned.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateHolidayDto
{
    public CreateHolidayDto(
        string designation,
        uint day,
        uint month,
        uint year,
        bool @fixed,
        string? description,
        string? notes,
        bool? isDeleted)
    {
        Designation = designation;
        Day = day;
        Month = month;
        Year = year;
        // The @ lets the parameter use fixed, a C# keyword, as its name.
        Fixed = @fixed;
        Description = description;
        Notes = notes;
        IsDeleted = isDeleted;
    }

    public string Designation { get; init; }

    public uint Day { get; init; }

    public uint Month { get; init; }

    public uint Year { get; init; }

    /// <summary>True when the holiday falls on the same day every year.</summary>
    public bool Fixed { get; init; }

    public string? Description { get; init; }

    public string? Notes { get; init; }

    /// <summary>
    /// Holiday.CreateAsync stores a null here as false.
    /// </summary>
    public bool? IsDeleted { get; init; }
}
