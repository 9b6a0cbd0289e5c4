/*
 * Maps PUT /holidays/{id} to UpdateHolidayCommand, sends the bound command to its handler and
 * turns the handler's Result into either 200 OK or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Holidays.UpdateHoliday;
public class UpdateHolidayEndpoint : Endpoint<UpdateHolidayCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		// Ids that are not GUIDs do not match this route.
		Put("/holidays/{id:guid}");
		Description(desc => desc.WithTags("Holidays")
			.WithSummary("Update a Holiday")
			.WithDescription("Update a specific Holiday by its unique identifier"));
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateHolidayCommand command, CancellationToken cancellationToken = default)
	{
		Domain.Results.Result result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
			return result.ToProblemDetails();
		else
			return TypedResults.Ok();
	}
}
