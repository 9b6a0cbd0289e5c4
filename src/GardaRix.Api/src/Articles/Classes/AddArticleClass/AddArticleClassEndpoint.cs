/*
 * Handles POST articles/classes without authentication by running the bound command through its
 * handler. A failed Result becomes ProblemDetails. On success, the handler's AddEntityResponse is
 * returned as the body of a 201 Created response.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;


namespace GardaRix.Api.Features.Articles.Classes.AddArticleClass;
public class AddArticleClassEndpoint : Endpoint<AddArticleClassCommand,
                                                Results<
                                                    Created<AddEntityResponse>,
                                                    ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/classes");

        Description(desc =>
        {
            desc.WithTags("Article Classes")
                .WithSummary("Add a new Article Class")
                .WithDescription("Add a new row to Article Classes");
        });
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddArticleClassCommand command, CancellationToken cancellationToken = default)
    {
        Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        // Value is read only after the failure check, so it comes from a successful result.
        AddEntityResponse response = result.Value;

        // The cast to string picks the string-URI overload of Created when the argument is null;
        // no location URI is supplied, only the response body.
        return TypedResults.Created(null as string, response);
    }
}
