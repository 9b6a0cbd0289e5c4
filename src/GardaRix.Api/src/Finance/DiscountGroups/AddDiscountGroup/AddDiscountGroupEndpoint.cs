/*
 * Anonymous POST at discountgroups that dispatches the add command to its handler. On success it
 * returns 201 Created with the new group's Id in the body; when the handler's Result fails, it
 * returns ProblemDetails instead.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.DiscountGroups.AddDiscountGroup;

public class AddDiscountGroupEndpoint : Endpoint<AddDiscountGroupCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("discountgroups");

        Description(desc => desc
            .WithTags("Discountgroups")
            .WithSummary("Add Discount Group")
            .WithDescription("Add a new discount group by specifying its designation, optional notes, and deletion status. The discount group is created and returned in the response.")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddDiscountGroupCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure) return result.ToProblemDetails();

        AddEntityResponse response = result.Value;

        // The cast chooses the string overload over the Uri one; because the location is null, the
        // client learns the new Id only from the response body.
        return TypedResults.Created((string?)null, response);
    }
}
