/*
 * Exposes holiday deletion as an anonymous DELETE on holidays/{id}. It returns 200 on success or
 * problem details on failure.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Holidays.DeleteHoliday;

public class DeleteHolidayEndpoint : Endpoint<DeleteHolidayCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint stops a non-GUID id from matching this route.
        Delete("holidays/{id:guid}");
        Description(desc => desc
            .WithTags("Holidays")
            .WithSummary("Delete a Holiday")
            .WithDescription("Remove a specific Holiday in the system by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteHolidayCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Both not-found and in-use failures from the handler become problem details here.
        if(result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
