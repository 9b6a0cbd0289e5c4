/*
 * Defines six record types used as rows of work-session reports. Each pairs a quantity with a
 * total. Five rows are labelled by Designation and the hours row by Date.
 */
namespace GardaRix.Api.Features.Reports.WorkSessions.Common;

public record UserReportItem
{
    /// <summary>
    /// Record value equality includes Id, so two user rows with the same Designation and figures
    /// but different Ids compare unequal.
    /// </summary>
    public Guid Id { get; set; }
    /// <summary>
    /// The null! initializer only silences the nullable warning, so Designation stays null until a
    /// caller assigns it.
    /// </summary>
    public string Designation { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}

public record VatRateReportItem
{
    public string Designation { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}

public record FamilyReportItem
{
    public string Designation { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}

public record SubfamilyReportItem
{
    public string Designation { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}

public record PaymentReportItem
{
    public string Designation { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}

public record HoursReportItem
{
    /// <summary>
    /// Hours rows are keyed by a DateTime instead of a Designation string.
    /// </summary>
    public DateTime Date { get; set; }
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}
