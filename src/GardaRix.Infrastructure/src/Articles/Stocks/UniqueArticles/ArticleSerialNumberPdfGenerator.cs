/*
 * Produces the serial-number label PDF for one warehouse article by wrapping the article and the
 * company details in ArticleSerialNumberPdfModel.
 */
using GardaRix.Application.Features.Articles.Stocks.UniqueArticles;
using GardaRix.Domain.Entities;
using GardaRix.Shared.Features.Company;
using QuestPDF.Fluent;
using System.Threading;

namespace GardaRix.Infrastructure.Features.Articles.Stocks.UniqueArticles
{
    public class ArticleSerialNumberPdfGenerator : IArticleSerialNumberPdfGenerator
    {
        public byte[] GeneratePdf(
            WarehouseArticle warehouseArticle,
            CompanyInformation companyInformation,
            CancellationToken ct = default)
        {
            var model = new ArticleSerialNumberPdfModel(warehouseArticle, companyInformation);

            // QuestPDF's GeneratePdf extension runs the model's Compose and returns the whole
            // rendered file as a byte array.
            return model.GeneratePdf();
        }
    }
}
