/*
 * Produces a PDF listing every article with its codes, family and subfamily names, price and
 * discount. The endpoint takes no input, creates an empty query and dispatches it. The handler
 * loads company information and all articles, passes them to the PDF generator and returns the
 * bytes with a timestamped file name, which the endpoint sends as a download.
 */
namespace GardaRix.Api.Features.Reports.Articles.GetArticlesReportPdf;

using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Reports.Articles;

public class GetArticlesReportPdfEndpoint : EndpointWithoutRequest<Results<FileContentHttpResult, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Get("reports/article/pdf");
    Description(desc => desc
      .WithTags("Reports")
      .WithSummary("Get Articles Report")
      .WithDescription("Allows to download a PDF report with detailed information about the registered articles, making it easier to analyze or export this data."));
  }

  public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
    CancellationToken cancellationToken = default)
  {
    // The query carries no data, so a fresh instance is enough to reach the handler.
    var response = await new GetArticlesReportPdfQuery().ExecuteAsync(cancellationToken);

    return TypedResults.File(response.FileContent, fileDownloadName: response.FileName);
  }
}

public class GetArticlesReportPdfQuery : ICommand<ReportPdfResponse> { }

public class GetArticlesReportPdfQueryHandler(IArticlesReportPdfGenerator pdfGenerator, ICompanyInformationService companyInformationService, GardaRixDbContext database) : ICommandHandler<GetArticlesReportPdfQuery, ReportPdfResponse>
{
  private readonly IArticlesReportPdfGenerator _pdfGenerator = pdfGenerator;
  private readonly ICompanyInformationService _companyInformationService = companyInformationService;
  private readonly GardaRixDbContext _database = database;

  public async Task<ReportPdfResponse> ExecuteAsync(GetArticlesReportPdfQuery query, CancellationToken ct)
  {
    var data = await GetReportDataAsync(ct);

    var pdfContent = _pdfGenerator.GeneratePdf(data);

    // Slashes and spaces in the invariant-culture timestamp are turned into underscores, as in the
    // sales report's file name.
    var fileName = $"print_article_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

    return new ReportPdfResponse(fileName, pdfContent);
  }

  private async Task<ArticlesReportData> GetReportDataAsync(CancellationToken ct)
  {
    var companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

    var articles =
      await _database.Articles
      .Select(a => new Article
      {
        Code = a.Code,
        Designation = a.Designation,

        Family = a.Subfamily.Family.Designation,
        Subfamily = a.Subfamily.Designation,
        FamilyCode = a.Subfamily.Family.Code,
        SubfamilyCode = a.Subfamily.Code,

        Price = a.Price1.Value,
        Discount = a.Discount
      })
      .ToListAsync(ct);

    var data = new ArticlesReportData()
    {
      Company = companyInformation,

      Articles = articles,
    };

    return data;
  }
}
