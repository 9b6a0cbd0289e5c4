/*
 * Exposes the cash-out command over HTTP POST. The bound body goes through the command bus to its
 * handler. A failure result becomes a problem details response, and success answers 201 with the
 * new movement id in the body and no location header.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.AddCashDrawerOutMovement;

public class AddCashDrawerOutMovementEndpoint : Endpoint<AddCashDrawerOutMovementCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        Post("worksessions/movements/cash-drawer-out");
        
        Description(
            desc => desc
                .WithTags("Worksession Movements")
                .WithSummary("Add a Cash Drawer Out Movement")
                .WithDescription("Add a new movement Out the Cash Drawer"),

            clearDefaults: false
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddCashDrawerOutMovementCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        Guid id = result.Value;

        // The null location is cast to string? so that the call resolves to the Created overload
        // that takes a string URI.
        return TypedResults.Created((string?)null,
            new AddEntityResponse(id));
    }
}
