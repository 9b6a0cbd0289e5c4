/*
 * DocumentSeries.UpdateAsync passes only these two on; order, code and deleted flag go as null.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateDocumentSeriesDto(string? NewDesignation, string? NewNotes);
