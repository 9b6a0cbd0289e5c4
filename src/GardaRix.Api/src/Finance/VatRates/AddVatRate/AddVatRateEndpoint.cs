/*
 * Creates a VAT rate through an anonymous POST, passing the command to its handler and answering
 * 201 with the handler's AddEntityResponse.
 */
namespace GardaRix.Api.Features.Finance.VatRates.AddVatRate;

public class AddVatRateEndpoint : Endpoint<AddVatRateCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("vatrates");
        Description(desc =>
            desc.WithTags("Vatrates")
                .WithSummary("Add new Vat Rate")
                .WithDescription("Create a new Vat Rate"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddVatRateCommand command, CancellationToken cancellationToken = new())
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure) return result.ToProblemDetails();

        var response = result.Value;

        // The cast selects the string overload of Created; with a null URI the 201 response
        // carries no Location header.
        return TypedResults.Created((string?)null, response);
    }
}
