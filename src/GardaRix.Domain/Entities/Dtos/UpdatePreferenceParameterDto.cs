/*
 * Update of one preference parameter, named by its required Id.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdatePreferenceParameterDto(Guid Id, uint? NewOrder, string? NewCode, string? NewValue, string? NewNotes);
