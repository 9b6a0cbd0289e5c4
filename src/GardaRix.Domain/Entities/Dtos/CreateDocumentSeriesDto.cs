/*
 * Input to DocumentSeries.CreateAsync, which copies every member into the new series.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateDocumentSeriesDto(
    int NextNumber,
    int NumberRangeBegin,
    int NumberRangeEnd,
    string Designation,
    string Acronym,
    Guid DocumentTypeId,
    Guid FiscalYearId,
    string? Notes);
