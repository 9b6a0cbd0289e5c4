/*
 * Exposes POST movementtypes for AddMovementTypeCommand, sends the command to its handler and
 * answers 201 Created with the new id, or problem details when the Result failed.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.MovimentTypes.AddMovementType;
public class AddPreferenceParameterEndpoint : Endpoint<AddMovementTypeCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Post("movementtypes");
		Description(desc => desc.WithTags("Movement Types")
			.WithSummary("Add a Movements Type")
			.WithDescription("Add a new Movements Type to the system"));
	}

	public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddMovementTypeCommand command, CancellationToken cancellationToken = default)
	{
		var result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
		{
			return result.ToProblemDetails();
		}

		var response = result.Value;
		// The URI passed is null, so the 201 response carries the id in its body but has no
		// Location header.
		return TypedResults.Created((string?)null, response);
	}
}
