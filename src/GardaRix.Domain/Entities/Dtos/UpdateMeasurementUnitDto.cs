namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a measurement unit; a null member keeps the current value.
/// </summary>
public record UpdateMeasurementUnitDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewAcronym,
    string? NewNotes,
    bool? IsDeleted);
