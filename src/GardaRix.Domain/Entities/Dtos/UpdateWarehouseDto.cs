namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a warehouse; a null member keeps the current value.
/// </summary>
public record UpdateWarehouseDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    bool? NewIsDefault,
    string? NewNotes,
    bool? IsDeleted);
