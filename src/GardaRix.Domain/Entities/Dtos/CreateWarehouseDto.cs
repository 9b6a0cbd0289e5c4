namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// A new warehouse and the designations of the locations it starts with.
/// </summary>
public record CreateWarehouseDto(
    string Designation,
    bool IsDefault,
    string? Notes,
    bool? IsDeleted,
    IEnumerable<string>? Locations);
