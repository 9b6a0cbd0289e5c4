/*
 * Deletes a document type in three ordered steps: it looks the type up by Id, asks the type
 * repository whether anything references it, and only then removes and saves it.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Types.DeleteDocumentType;

public class DeleteDocumentTypeCommandHandler : ICommandHandler<DeleteDocumentTypeCommand, Result>
{
	private readonly IDocumentTypeRepository _documentTypeRepository;
	private readonly GardaRixDbContext _database;

	public DeleteDocumentTypeCommandHandler(IDocumentTypeRepository documentTypeRepository, GardaRixDbContext database)
	{
		_documentTypeRepository = documentTypeRepository;
		_database = database;
	}

	public async Task<Result> ExecuteAsync(DeleteDocumentTypeCommand command, CancellationToken cancellationToken = default)
	{
		DocumentType? documentType = await _database.DocumentTypes.FirstOrDefaultAsync(documentTypes => documentTypes.Id == command.Id, cancellationToken);
		// Existence is checked first, so an unknown Id reports not-found rather than in-use.
		if (documentType == null) return Result.EntityNotFound<DocumentType>(command.Id.ToString());

		bool isUsed = await _documentTypeRepository.IsReferencedAsync(command.Id, cancellationToken);
		// A referenced type is left in place, and the in-use result is returned without saving.
		if (isUsed) return Result.EntityInUse;

		_database.DocumentTypes.Remove(documentType);
		await _database.SaveChangesAsync(cancellationToken);

		return Result.Success();
	}
}
