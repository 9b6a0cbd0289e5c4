/*
 * Update input for an input reader; all six members are nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateInputReaderDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewReaderSizes,
    string? NewNotes,
    bool? IsDeleted);
