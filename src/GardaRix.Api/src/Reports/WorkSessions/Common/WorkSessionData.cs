using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Reports.WorkSessions.Common;

/// <summary>
/// The summary of one work session: the session, its currency and total, and its rows broken down
/// by family, subfamily, article, tax, payment method, document type, hour and user.
/// </summary>
public record WorkSessionData
{
    public WorkSessionPeriod WorkSession { get; set; } = null!;
    public string? Currency { get; set; }
    public decimal Total { get; set; }
    public List<FamilyReportItem> FamilyReportItems { get; set; } = [];
    public List<SubfamilyReportItem> SubfamilyReportItems { get; set; } = [];
    public List<ArticleReportItem> ArticleReportItems { get; set; } = [];
    public List<VatRateReportItem> TaxReportItems { get; set; } = [];
    public List<PaymentReportItem> PaymentReportItems { get; set; } = [];
    public List<DocumentTypeReportItem> DocumentTypeReportItems { get; set; } = [];
    public List<HoursReportItem> HoursReportItems { get; set; } = [];
    public List<UserReportItem> UserReportItems { get; set; } = [];
}
