/*
 * Serves POST articles/subfamilies without authentication. The bound command is sent to its
 * handler, a failed Result is mapped to problem details, and success answers 201 Created carrying
 * the handler's response body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Subfamilies.AddArticleSubfamily;

public class AddArticleSubfamilyEndpoint :
	Endpoint<AddArticleSubfamilyCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Post("articles/subfamilies");
		Description(desc =>
		{
			desc.WithTags("Article Subfamilies")
				.WithSummary("Add new Article Subfamily")
				.WithDescription("Create a new Article Subfamily to system");
		});
	}

	public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddArticleSubfamilyCommand command, 
																								 CancellationToken cancellationToken = default)
	{
		// The handler reports failures through the Result instead of throwing, so the check below
		// covers them.
		Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
			return result.ToProblemDetails();

		AddEntityResponse response = result.Value;
		
		// The cast to string selects the URI-string overload of Created, and no location value is
		// given.
		return TypedResults.Created((string?)null, response);
	}
}
