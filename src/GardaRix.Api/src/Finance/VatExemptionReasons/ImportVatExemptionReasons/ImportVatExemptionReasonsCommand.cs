/*
 * Request body for a bulk import, holding the exemption reasons to create.
 */
namespace GardaRix.Api.Features.Finance.VatExemptionReasons.ImportVatExemptionReasons;

public record ImportVatExemptionReasonsCommand : ICommand<Result>
{
    public List<ImportVatExemptionReasonDto> ExemptionReasons { get; set; }
}
