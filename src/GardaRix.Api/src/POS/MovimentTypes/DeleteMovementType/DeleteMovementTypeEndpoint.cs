/*
 * Maps DELETE movementtypes/{id} to DeleteMovementTypeCommand, runs it through its handler and
 * returns 200 OK on success; not found, in use and other failures become problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.MovimentTypes.DeleteMovementType;
public class DeleteMovementTypeEndpoint : Endpoint<DeleteMovementTypeCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Delete("movementtypes/{id:guid}");
		Description(desc => desc.WithTags("Movement Types")
			.WithSummary("Delete a Movements Type")
			.WithDescription("Remove a specific Movents Type in the system by its unique identifier"));
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteMovementTypeCommand command, CancellationToken cancellationToken = default)
	{
		Domain.Results.Result result = await command.ExecuteAsync(cancellationToken);

		// Every failed Result, whether not found or in use, goes through the same ToProblemDetails
		// conversion.
		if (result.IsFailure)
			return result.ToProblemDetails();
		else
			return TypedResults.Ok();
	}
}
