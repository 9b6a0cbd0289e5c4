namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// Callers pass the values by the lower-case parameter names of the constructor.
/// </summary>
public record CreateArticleClassDto
{
    public CreateArticleClassDto(string designation, string? acronym, bool workInStock, string? notes, bool? isDeleted)
    {
        Designation = designation;
        Acronym = acronym;
        WorkInStock = workInStock;
        Notes = notes;
        IsDeleted = isDeleted;
    }

    public string Designation { get; init; }

    public string? Acronym { get; init; }

    public bool WorkInStock { get; init; }

    public string? Notes { get; init; }

    public bool? IsDeleted { get; init; }
}
