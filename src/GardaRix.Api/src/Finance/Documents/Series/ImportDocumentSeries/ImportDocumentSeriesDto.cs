using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.Documents.Series.ImportDocumentSeries;

/// <summary>
/// <br/> Represents a <see cref="ImportDocumentSeriesDto"/>.
/// </summary>
public sealed record ImportDocumentSeriesDto : ImportEntityDto
{
    /// <summary>
    /// <br/> Gets or sets the next number.
    /// </summary>
    public int NextNumber { get; set; }

    /// <summary>
    /// <br/> Gets or sets the number range begin.
    /// </summary>
    public int NumberRangeBegin { get; set; }

    /// <summary>
    /// <br/> Gets or sets the number range end.
    /// </summary>
    public int NumberRangeEnd { get; set; }

    /// <summary>
    /// <br/> Gets or sets the acronym.
    /// </summary>
    public string Acronym { get; set; } = null!;

    /// <summary>
    /// <br/> Gets or sets the document type foreign key.
    /// </summary>
    public Guid DocumentTypeId { get; set; } = Guid.Empty;

    /// <summary>
    /// <br/> Gets or sets the fiscal year foreign key.
    /// </summary>
    public Guid FiscalYearId { get; set; } = Guid.Empty;

    /// <summary>
    /// <br/> Gets or sets the ATDoc Code Validation Series.
    /// </summary>
    public string? ATDocCodeValidationSeries { get; set; }

    /// <summary>
    /// <br/> Converts this imported document series into a <see cref="CreateDocumentSeriesDto"/>.
    /// </summary>
    public CreateDocumentSeriesDto ToCreateDocumentSeriesDto()
    {
        // Designation and Notes are inherited from ImportEntityDto. DocumentTypeId and
        // FiscalYearId stay Guid.Empty when the import omits them, and the validator has no rule
        // for them.
        string designation = Designation;
        // Arguments are positional and must follow CreateDocumentSeriesDto's parameter order. The
        // first three are all int, so swapping them would still compile.
        return new CreateDocumentSeriesDto(
            NextNumber,
            NumberRangeBegin,
            NumberRangeEnd,
            designation,
            Acronym,
            DocumentTypeId,
            FiscalYearId,
            Notes);
    }
}
