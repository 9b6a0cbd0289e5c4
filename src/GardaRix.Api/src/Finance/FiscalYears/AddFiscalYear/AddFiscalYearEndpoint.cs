/*
 * Exposes an anonymous POST fiscalyears route. The request binds to AddFiscalYearCommand, which
 * the endpoint runs directly. A failed Result becomes problem details, and a successful one
 * becomes a 201 Created response.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.FiscalYears.AddFiscalYear;

/// <summary>
/// Endpoint for adding a new fiscal year.
/// </summary>
public class AddFiscalYearEndpoint
    : Endpoint<
        AddFiscalYearCommand,
        Results<Created<AddEntityResponse>, ProblemDetails>
    >
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("fiscalyears");
        Description(desc =>
            desc
                .WithTags("Fiscal Years")
                .WithSummary("Add new Fiscal Year")
                .WithDescription("Create a new Fiscal Year")
        );
    }

    public override async Task<
        Results<Created<AddEntityResponse>, ProblemDetails>
    > ExecuteAsync(
        AddFiscalYearCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
            return result.ToProblemDetails();

        AddEntityResponse response = result.Value;
        // A null location is passed, so the client identifies the created fiscal year only through
        // the AddEntityResponse body.
        return TypedResults.Created(default(string), response);
    }
}
