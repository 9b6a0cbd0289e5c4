using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.Stocks;

/// <summary>
/// The stock (warehouse articles) that the stock reports list.
/// </summary>
public class StockReportData : ReportData
{
    public List<Article> Articles { get; set; } = [];
}
