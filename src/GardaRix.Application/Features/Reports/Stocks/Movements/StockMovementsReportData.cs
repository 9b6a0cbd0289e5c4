using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.Stocks.Movements;

/// <summary>
/// The stock movements that the stock movements report lists, by day.
/// </summary>
public class StockMovementsReportData : ReportData
{
    public List<StockMovement> Movements { get; set; } = [];
}
