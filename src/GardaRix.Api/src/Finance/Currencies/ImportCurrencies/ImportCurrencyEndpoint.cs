/*
 * Serves an anonymous POST on currencies/import. It runs the bulk import command and answers 200
 * on success. A failed Result is converted to ProblemDetails carrying the creation error.
 */
namespace GardaRix.Api.Features.Finance.Currencies.ImportCurrencies;

public class ImportCurrencyEndpoint :
    Endpoint<ImportCurrencyCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The route has no leading slash, unlike the other currency endpoints.
        Post("currencies/import");
        Description(desc => desc
            .WithTags("Currencies")
            .WithSummary("Import Currencies")
            .WithDescription("Add a list of currencies in bulk. Each currency includes its acronym, symbol, entity, and exchange rate. The provided data is validated and saved to the system."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportCurrencyCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Only creation failures reach here, because validation errors are rejected by the
        // validator before this method runs.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
