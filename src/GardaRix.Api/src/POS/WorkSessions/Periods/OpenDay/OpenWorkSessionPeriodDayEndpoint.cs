/*
 * Exposes opening a day as an anonymous POST that dispatches the command to its handler and maps
 * the outcome to 201 Created or a problem response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.OpenDay;

public class OpenWorkSessionPeriodDayEndpoint
: Endpoint<OpenWorkSessionPeriodDayCommand, Results<Created<AddEntityResponse>, ProblemDetails>>

{
    public override void Configure()
    {
        AllowAnonymous();
        Post("worksession/periods/open-day");
        Description(desc => desc
        .WithTags("Worksession Periods")
        .WithSummary("Open Worksession Period Day")
        .WithDescription("Open a Worksession Period Day if there isn't an Open Day"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(OpenWorkSessionPeriodDayCommand command, CancellationToken cancellationToken = default)
    {
        // The FastEndpoints command bus runs the registered
        // OpenWorkSessionPeriodDayCommandHandler.
        Result<Guid> result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        Guid newResourceId = result.Value;

        // No location URI is given, so the client gets the new period's id only from the response
        // body.
        return TypedResults.Created((string?)null, new AddEntityResponse(newResourceId));
    }
}
