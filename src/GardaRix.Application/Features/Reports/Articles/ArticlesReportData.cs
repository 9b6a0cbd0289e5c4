using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.Articles;

/// <summary>
/// The registered articles, listed by family and subfamily.
/// </summary>
public class ArticlesReportData : ReportData
{
    public List<Article> Articles { get; set; } = [];
}
