/*
 * Exposes POST document-types/import: the bound ImportDocumentTypesCommand is dispatched to its
 * handler, and the Result becomes an empty 200 on success or a ProblemDetails response on failure.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Types.ImportDocumentTypes;

public class ImportDocumentTypesEndpoint : Endpoint<ImportDocumentTypesCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous(); // Permitir acceso sin autenticación

		Post("document-types/import");
		Description(desc => desc
			.WithTags("Document Types")
			.WithSummary("Import Document Types")
			.WithDescription("Add a list of Document Type to system"));
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportDocumentTypesCommand command, CancellationToken cancellationToken = default)
	{
		Result result = await command.ExecuteAsync(cancellationToken);
		// Any failure from the import handler is returned as ProblemDetails, while the success
		// path sends no body.
		if (result.IsFailure) return result.ToProblemDetails();
		return TypedResults.Ok();
	}
}
