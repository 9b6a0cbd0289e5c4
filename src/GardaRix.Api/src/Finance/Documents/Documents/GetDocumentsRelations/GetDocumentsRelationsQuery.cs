/*
 * Request model for the relations endpoint. The document ids are bound from the query string.
 */
using FastEndpoints;
using GardaRix.Shared.Features.Finance.Documents;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsRelations;

public class GetDocumentsRelationsQuery : ICommand<IEnumerable<DocumentRelation>>
{
    [FromQuery]
    public IEnumerable<Guid> DocumentIds { get; set; } = default!;
}
