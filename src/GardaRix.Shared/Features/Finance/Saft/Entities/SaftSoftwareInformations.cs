namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// The software data of the SAF-T Header, one set per tax authority.
/// </summary>
public class SaftSoftwareInformations
{
    public string SaftVersion { get; init; }
    public string ProductCompanyTaxID { get; init; }
    public string CertificateNumber { get; init; }
    public string ProductID { get; init; }
    public string ProductVersion { get; init; }

    // The software holds no certificate of either authority: certificate number "0" and the
    // generic fiscal number stand in until one is issued.

    /// <summary>
    /// SAF-T (PT) 1.04_01, also used for every country other than Angola.
    /// </summary>
    public static SaftSoftwareInformations Portugal { get; } = new()
    {
        SaftVersion = "1.04_01",
        ProductCompanyTaxID = "999999990",
        CertificateNumber = "0",
        ProductID = "GardaRix/GardaRix",
        ProductVersion = "1.0"
    };

    /// <summary>
    /// SAF-T (AO) 1.01_01.
    /// </summary>
    public static SaftSoftwareInformations Angola { get; } = new()
    {
        SaftVersion = "1.01_01",
        ProductCompanyTaxID = "999999990",
        CertificateNumber = "0",
        ProductID = "GardaRix/GardaRix",
        ProductVersion = "1.0"
    };
}
