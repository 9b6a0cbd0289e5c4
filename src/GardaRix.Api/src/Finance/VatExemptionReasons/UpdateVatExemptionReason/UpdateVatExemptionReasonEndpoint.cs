/*
 * Exposes the update as an anonymous PUT whose route id must be a GUID. It returns 200 on success,
 * or ProblemDetails built from the failed Result.
 */
namespace GardaRix.Api.Features.Finance.VatExemptionReasons.UpdateVatExemptionReason;

public class UpdateVatExemptionReasonEndpoint : Endpoint<UpdateVatExemptionReasonCommand,
    Results<Ok,
        ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("vatexemptionreasons/{id:guid}");
        Description(desc =>
            desc.WithTags("Vat Exemption Reasons")
                .WithSummary("")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        UpdateVatExemptionReasonCommand command, CancellationToken cancellationToken = new ())
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure) return result.ToProblemDetails();
        
        return TypedResults.Ok();
    }
}
