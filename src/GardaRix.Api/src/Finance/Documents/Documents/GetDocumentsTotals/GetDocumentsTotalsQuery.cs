/*
 * Request model for the totals endpoint, with the document ids bound from the query string.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsTotals;

public class GetDocumentsTotalsQuery : ICommand<IEnumerable<DocumentTotals>>
{
    [FromQuery]
    public IEnumerable<Guid> Ids { get; set; } = default!;
}
