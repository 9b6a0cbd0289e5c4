/*
 * Reads document types for listing, without change tracking, leaving out every type whose
 * SaftDocumentType is GR.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Types.GetAllDocumentTypes;

public class GetAllDocumentTypesQueryHandler : ICommandHandler<GetAllDocumentTypesQuery, IEnumerable<DocumentType>>
{
	private readonly GardaRixDbContext _database;

	public GetAllDocumentTypesQueryHandler(GardaRixDbContext database)
	{
		_database = database;
	}

	public async Task<IEnumerable<DocumentType>> ExecuteAsync(GetAllDocumentTypesQuery query, CancellationToken cancellationToken = default)
	{
		// The filter runs in the database query, so GR types are never loaded; a table with no
		// other types gives an empty list.
		List<DocumentType> documentTypesInUse = await _database.DocumentTypes
			.AsNoTracking()
			.Where(t => t.SaftDocumentType != SaftDocumentType.GR)
			.ToListAsync(cancellationToken);

		return documentTypesInUse;
	}
}
