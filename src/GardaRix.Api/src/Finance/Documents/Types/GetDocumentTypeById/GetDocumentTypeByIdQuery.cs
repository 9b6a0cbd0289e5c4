/*
 * Lookup request for one document type; Id is bound from the route segment.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Types.GetDocumentTypeById;

public class GetDocumentTypeByIdQuery : ICommand<DocumentType>
{
	[FromRoute]
	public Guid Id { get; set; }
}
