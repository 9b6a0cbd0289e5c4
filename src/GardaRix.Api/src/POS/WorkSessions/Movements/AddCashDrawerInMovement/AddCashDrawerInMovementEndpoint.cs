/*
 * Accepts a POST with an amount and optional notes and runs the command through the handler
 * registered for it. It answers with 201 Created carrying the new movement's Guid, or with problem
 * details when the result is a failure.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.AddCashDrawerInMovement;

/// <summary>
/// Endpoint for adding a cash drawer entry movement to the current work session.
/// </summary>
public class AddCashDrawerInMovementEndpoint : Endpoint<AddCashDrawerInMovementCommand,
    Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        // No AllowAnonymous call is made here, so FastEndpoints' default requirement of an
        // authenticated caller applies.
        Post("worksessions/movements/cash-drawer-in");
        Description(desc => desc
            .WithTags("Worksession Movements")
            .WithSummary("Add a Cash Drawer In Movement")
            .WithDescription("Add a new entry Movement into the Cash Drawer"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddCashDrawerInMovementCommand command, CancellationToken cancellationToken = default)
    {
        Result<Guid> result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }
        Guid saleLineId = result.Value;
        // A null location leaves the 201 without a Location header, so the Guid travels only in
        // the response body.
        return TypedResults.Created((string?)null, new AddEntityResponse(saleLineId));
    }
}
