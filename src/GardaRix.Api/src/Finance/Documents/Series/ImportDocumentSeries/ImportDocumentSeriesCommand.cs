/*
 * Request carrying an optional list of document series to import, answered with a Result.
 */
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Series.ImportDocumentSeries;

public sealed record ImportDocumentSeriesCommand : ICommand<Result>
{
    public List<ImportDocumentSeriesDto>? DocumentSeries { get; set; }
}
