/*
 * Parameterless request that the handler answers with the list of document types.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Types.GetAllDocumentTypes;

public class GetAllDocumentTypesQuery : ICommand<IEnumerable<DocumentType>>
{
}
