/*
 * Creates a numbering series only after its fiscal year and document type are found, copying the
 * input into a new series and numbering it through the repository. A missing reference or a failed
 * numbering returns a failure instead of the series. Updates change only designation and notes.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A numbering series of one document type in one fiscal year.
/// </summary>
public class DocumentSeries : MasterDataEntity
{
    public int NextNumber { get; set; }

    public int NumberRangeBegin { get; set; }

    public int NumberRangeEnd { get; set; }

    public string Acronym { get; set; } = string.Empty;

    /// <summary>The series' validation code given by the tax authority.</summary>
    public string? ATDocCodeValidationSeries { get; set; }

    public Guid DocumentTypeId { get; set; }

    public DocumentType DocumentType { get; set; } = null!;

    public Guid FiscalYearId { get; set; }

    public FiscalYear FiscalYear { get; set; } = null!;

    public static async Task<Result<DocumentSeries>> CreateAsync(
        CreateDocumentSeriesDto dto,
        IDocumentSeriesRepository repository,
        DocumentSeriesReferences references,
        CancellationToken cancellationToken = default)
    {
        // The fiscal year is checked first, so when both references are missing the error names
        // FiscalYear and its id.
        if (!await references.FiscalYearRepository.ExistsAsync(dto.FiscalYearId, cancellationToken))
        {
            return Error.GetEntityNotFoundError(nameof(FiscalYear), dto.FiscalYearId.ToString());
        }

        if (!await references.DocumentTypeRepository.ExistsAsync(dto.DocumentTypeId, cancellationToken))
        {
            return Error.GetEntityNotFoundError(nameof(DocumentType), dto.DocumentTypeId.ToString());
        }

        // Only the ids are set, so the DocumentType and FiscalYear navigations stay null, and no
        // tax-authority validation code is given yet.
        var series = new DocumentSeries
        {
            NextNumber = dto.NextNumber,
            NumberRangeBegin = dto.NumberRangeBegin,
            NumberRangeEnd = dto.NumberRangeEnd,
            Designation = dto.Designation,
            Acronym = dto.Acronym,
            DocumentTypeId = dto.DocumentTypeId,
            FiscalYearId = dto.FiscalYearId,
            Notes = dto.Notes
        };

        Result numbered = await series.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<DocumentSeries>(numbered.Error) : series;
    }

    /// <summary>
    /// Order, code and deleted flag are passed as null, and only designation and notes come from
    /// the input.
    /// </summary>
    public Task<Result> UpdateAsync(UpdateDocumentSeriesDto dto, IDocumentSeriesRepository repository) =>
        UpdateCommonAsync(null, null, dto.NewDesignation, dto.NewNotes, null, repository);
}
