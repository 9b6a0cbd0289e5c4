/*
 * Exposes the bulk import as an anonymous POST. It sends the bound command to its handler, returns
 * ProblemDetails when the Result fails, and otherwise answers 200 with no body.
 */
namespace GardaRix.Api.Features.Finance.VatExemptionReasons.ImportVatExemptionReasons;

public class ImportVatExemptionReasonsEndpoint : Endpoint<ImportVatExemptionReasonsCommand,
    Results<Ok,
        ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("vat-exemption-reasons/import");
        Description(desc =>
            desc.WithTags("Vat Exemption Reasons")
                .WithSummary("Import Vat Exemption Reason")
                .WithDescription("Add a list of Vat Exemption Reason to system")
        );
    }


    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportVatExemptionReasonsCommand command, CancellationToken cancellationToken = new())
    {
        // The command bus routes this to ImportVatExemptionReasonsCommandHandler.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure) return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
