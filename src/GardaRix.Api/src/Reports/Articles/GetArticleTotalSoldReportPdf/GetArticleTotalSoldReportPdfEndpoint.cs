/*
 * Builds a downloadable PDF of article sales over a date range. The endpoint binds StartDate and
 * EndDate from the query string and dispatches the query. The handler copies the dates into
 * fields, loads company information and the matching document lines, computes totals, hands the
 * data to the PDF generator and names the file after the current local time. The endpoint returns
 * the bytes as a file download.
 */
namespace GardaRix.Api.Features.Reports.Articles.GetArticleTotalSoldReportPdf;

using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Reports.ArticleTotalSold;

public class GetArticleTotalSoldReportPdfEndpoint : Endpoint<GetArticleTotalSoldReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Get("reports/article-total-sold/pdf");
    Description(desc => desc
      .WithTags("Reports")
      .WithSummary("Get Article Total Sold Report")
      .WithDescription("Download a PDF report with the total quantity sold for each article within a specified date range. The report includes article details and aggregated sales data."));
  }

  public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
    GetArticleTotalSoldReportPdfQuery query,
    CancellationToken cancellationToken = default)
  {
    var response = await query.ExecuteAsync(cancellationToken);

    return TypedResults.File(response.FileContent, fileDownloadName: response.FileName);
  }
}

public record GetArticleTotalSoldReportPdfQuery : ICommand<ReportPdfResponse>
{
  [FromQuery]
  public DateTime StartDate { get; set; }

  [FromQuery]
  public DateTime EndDate { get; set; }
}

public class GetArticleTotalSoldReportPdfQueryHandler(IArticleTotalSoldReportPdfGenerator pdfGenerator, ICompanyInformationService companyInformationService, GardaRixDbContext database) : ICommandHandler<GetArticleTotalSoldReportPdfQuery, ReportPdfResponse>
{
  private readonly IArticleTotalSoldReportPdfGenerator _pdfGenerator = pdfGenerator;
  private readonly ICompanyInformationService _companyInformationService = companyInformationService;
  private readonly GardaRixDbContext _database = database;

  /// <summary>
  /// These are set per request in ExecuteAsync and read by GetReportDataAsync, so ExecuteAsync must
  /// assign both before fetching data.
  /// </summary>
  private DateTime _startDate;
  private DateTime _endDate;

  public async Task<ReportPdfResponse> ExecuteAsync(GetArticleTotalSoldReportPdfQuery request, CancellationToken ct)
  {
    _startDate = request.StartDate;
    _endDate = request.EndDate;

    var data = await GetReportDataAsync(ct);

    var pdfContent = _pdfGenerator.GeneratePdf(data);

    // Slashes and spaces in the invariant-culture timestamp become underscores, so the name holds
    // no slashes.
    var fileName = $"article_total_sold_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

    return new ReportPdfResponse(fileName, pdfContent);
  }

  private async Task<ArticleTotalSoldReportData> GetReportDataAsync(CancellationToken ct)
  {
    var companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

    var sales = await _database.DocumentDetails
      .Where(d => d.Document.CreatedAt >= _startDate && d.Document.CreatedAt < _endDate.AddDays(1))
      .Where(d => d.Document.IsDraft == false && d.Document.Status != "A")
      .Where(x => x.Document.Type == "FS" || x.Document.Type == "FR" || x.Document.Type == "FT" || x.Document.Type == "NC")
      .OrderBy(x => x.Document.CreatedAt)
      .Select(x => new Sale
      {
        Article = x.Article.Designation,
        Quantity = x.Quantity * (x.Document.Type == "NC" ? -1 : 1),
        Price = x.Price,
        NetTotal = x.TotalNet * (x.Document.Type == "NC" ? -1 : 1),
        TaxTotal = x.TotalTax * (x.Document.Type == "NC" ? -1 : 1),
        FinalTotal = x.TotalFinal * (x.Document.Type == "NC" ? -1 : 1),

        Subfamily = x.Article.Subfamily.Designation,
        SubfamilyCode = x.Article.Subfamily.Code,

        Family = x.Article.Subfamily.Family.Designation,
        FamilyCode = x.Article.Subfamily.Family.Code
      })
      .ToListAsync(ct);

    var data = new ArticleTotalSoldReportData
    {
      Company = companyInformation,

      Sales = sales,

      StartDate = DateOnly.FromDateTime(_startDate),
      EndDate = DateOnly.FromDateTime(_endDate),

      NetTotal = sales.Sum(a => a.NetTotal),
      TaxTotal = sales.Sum(a => a.TaxTotal),
      FinalTotal = sales.Sum(a => a.FinalTotal),
      SalesItemsTotalQuantity = sales.Sum(a => a.Quantity),
    };

    return data;
  }
}
