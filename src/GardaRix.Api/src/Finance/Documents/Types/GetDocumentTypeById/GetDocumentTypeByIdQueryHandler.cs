/*
 * Fetches a single document type by Id as a read-only, untracked entity, returning null when no
 * row matches so callers decide how to report absence.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Types.GetDocumentTypeById;

public class GetDocumentTypeByIdQueryHandler : ICommandHandler<GetDocumentTypeByIdQuery, DocumentType>
{
	private readonly GardaRixDbContext _database;

	public GetDocumentTypeByIdQueryHandler(GardaRixDbContext database)
	{
		_database = database;
	}

	public async Task<DocumentType> ExecuteAsync(GetDocumentTypeByIdQuery query, CancellationToken cancellationToken = default)
	{
		// FirstOrDefaultAsync stops at the first row matching the Id.
		DocumentType documentType = await _database.DocumentTypes
			.AsNoTracking()
			.Where(x => x.Id == query.Id)
			.FirstOrDefaultAsync(cancellationToken);
		return documentType;
	}
}
