/*
 * Three indicator strings of a SAF-T document's special regimes, each set independently of the
 * others.
 */
namespace GardaRix.Shared.Features.Finance.Saft.Entities;

public class SaftSpecialRegimes
{
    public string SelfBillingIndicator { get; set; }
    public string CashVATSchemeIndicator { get; set; }
    public string ThirdPartiesBillingIndicator { get; set; }
}
