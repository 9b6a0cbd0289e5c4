/*
 * Maps DELETE articles/subfamilies/{id} anonymously to the delete command. The route id binds to
 * the command's Id, the handler runs, failures become problem details, and success returns an
 * empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Subfamilies.DeleteArticleSubfamily;

public class DeleteArticleSubfamilyEndpoint :
	Endpoint<DeleteArticleSubfamilyCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Delete("articles/subfamilies/{id:guid}");
		Description(desc =>
		{
			desc.WithTags("Article Subfamilies")
				.WithSummary("delete Articles Subfamily")
				.WithDescription("delete a specific Articles Subfamily in the system");
		});
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteArticleSubfamilyCommand command,
																		 CancellationToken cancellationToken = default)
	{
		// ExecuteAsync on the command dispatches to the handler registered for it, so the endpoint
		// holds no delete logic itself.
		Result result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
			return result.ToProblemDetails();

		return TypedResults.Ok();
	}
}
