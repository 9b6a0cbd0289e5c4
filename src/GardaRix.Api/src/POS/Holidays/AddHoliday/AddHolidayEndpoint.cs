/*
 * Exposes holiday creation as an anonymous POST on /holidays. It runs the add command and returns
 * 201 with the new id, or problem details on failure.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.Holidays.AddHoliday;

public class AddHolidayEndpoint : Endpoint<AddHolidayCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("/holidays");
        Description(desc => desc
            .WithTags("Holidays")
            .WithSummary("Add a new Holiday")
            .WithDescription("Add a new Holiday to the system")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddHolidayCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        var newHolidayId = result.Value;

        // The null is cast to string? so the compiler picks the string-uri overload of Created.
        // The body is the response that wraps the new id.
        return TypedResults.Created((string?)null, newHolidayId);
    }
}
