/*
 * Command that carries a batch of ImportDocumentDto records; the list starts empty.
 */
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocuments;

public sealed record ImportDocumentsCommand : ICommand<Result>
{
    public List<ImportDocumentDto> Documents { get; set; } = [];
}
