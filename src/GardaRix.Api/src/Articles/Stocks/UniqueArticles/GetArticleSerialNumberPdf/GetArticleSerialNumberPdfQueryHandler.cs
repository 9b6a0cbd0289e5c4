/*
 * Builds a serial-number PDF for one warehouse article. It fetches company information and the
 * article through their own queries and passes both to the injected generator. The file is named
 * after the serial number.
 */
using FastEndpoints;
using GardaRix.Api.Features.Company.GetCompanyInformation;
using GardaRix.Api.Features.Finance.Documents.Common;
using GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetWarehouseArticleById;
using GardaRix.Application.Features.Articles.Stocks.UniqueArticles;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetArticleSerialNumberPdf;

public class GetArticleSerialNumberPdfQueryHandler : ICommandHandler<GetArticleSerialNumberPdfQuery, GetPdfResponse>
{
    private readonly IArticleSerialNumberPdfGenerator _pdfGenerator;

    public GetArticleSerialNumberPdfQueryHandler(IArticleSerialNumberPdfGenerator pdfGenerator)
    {
        _pdfGenerator = pdfGenerator;
    }

    public async Task<GetPdfResponse> ExecuteAsync(GetArticleSerialNumberPdfQuery query, CancellationToken ct)
    {
        var companyInformation = await new GetCompanyInformationQuery().ExecuteAsync(ct);

        WarehouseArticle warehouseArticle = await new GetWarehouseArticleByIdQuery{ Id = query.Id }.ExecuteAsync(ct);
        // Returns null when the article is missing, which the endpoint turns into a 404; the
        // company query has already run by this point.
        if (warehouseArticle is null) return null!;

        byte[] pdfBytes = _pdfGenerator.GeneratePdf(warehouseArticle, companyInformation, ct);
        // Slashes and spaces become underscores, so "AB 12/3" gives "AB_12_3.pdf"; a null serial
        // yields just ".pdf".
        string fileName = warehouseArticle.SerialNumber?.Replace("/", "_").Replace(" ", "_") + ".pdf";

        return new GetPdfResponse(fileName, pdfBytes);
    }
}
