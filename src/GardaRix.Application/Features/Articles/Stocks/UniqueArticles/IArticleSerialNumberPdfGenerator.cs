using GardaRix.Domain.Entities;
using GardaRix.Shared.Features.Company;

namespace GardaRix.Application.Features.Articles.Stocks.UniqueArticles;

/// <summary>
/// Renders the serial-number label (barcode, designation, code) of a unique warehouse article as a
/// PDF.
/// </summary>
public interface IArticleSerialNumberPdfGenerator
{
    byte[] GeneratePdf(WarehouseArticle warehouseArticle, CompanyInformation companyInformation, CancellationToken ct = default);
}
