/*
 * Lays out a single-page QuestPDF label. The body holds a Code 128 barcode of the serial number,
 * or a red warning when the serial contains characters the check rejects, then a rule and the
 * article designation. The footer holds the article code, another rule and the company email.
 * QuestPDF calls Compose during generation, and Compose passes the page to DesignBody.
 */
using GardaRix.Domain.Entities;
using GardaRix.Shared.Features.Company;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System.Text.RegularExpressions;

namespace GardaRix.Infrastructure.Features.Articles.Stocks.UniqueArticles
{
    public class ArticleSerialNumberPdfModel : IDocument
    {
        protected readonly WarehouseArticle _warehouseArticle;
        protected readonly CompanyInformation _companyInformation;

        public ArticleSerialNumberPdfModel(WarehouseArticle warehouseArticle, CompanyInformation companyInformation)
        {
            _warehouseArticle = warehouseArticle;
            _companyInformation = companyInformation;
        }

        public void Compose(IDocumentContainer container)
        {
            container.Page(page =>
            {
                // With the 0.2 cm margin on every side, the body and footer share an area of 8.6
                // by 4.6 cm.
                page.Size(new PageSize(9, 5, Unit.Centimetre));
                page.Margin(0.2f, Unit.Centimetre);
                page.PageColor(Colors.White);
                page.DefaultTextStyle(x => x.FontSize(10));

                DesignBody(page);
            });
        }

        private void DesignBody(PageDescriptor page)
        {
            page.Content().Column(x =>
            {
                // The barcode encodes "SN: " plus the serial. For example, AB-123 passes because a
                // hyphen is not in the pattern and is printed as a barcode with its label, while
                // AB.123 matches '.' and shows the warning instead.
                if (!ContainsSpecialCharacters(_warehouseArticle.SerialNumber))
                {
                    x
                        .Item()
                        .Height(50, Unit.Point)
                        .BarcodeCode128($"SN: {_warehouseArticle.SerialNumber}", showLabel: true);
                }
                else
                {
                    x
                        .Item()
                        .Height(50, Unit.Point)
                        .AlignCenter()
                        .AlignMiddle()
                        .Text("SN: Invalid character in input code")
                        .FontColor(Color.FromRGB(255, 0, 0))
                        .FontSize(13);
                }

                x.Item().Height(12, Unit.Point);

                x
                    .Item()
                    .LineHorizontal(0.5f, Unit.Point)
                    .LineColor(Colors.Black);

                // A null designation becomes an empty line rather than passing null to Text.
                x
                    .Item()
                    .Text(_warehouseArticle.Article.Designation ?? "")
                    .AlignCenter();
            });

            page.Footer().AlignCenter().Column(x =>
            {
                x
                    .Item()
                    .Text($"ref. {_warehouseArticle.Article.Code}")
                    .Italic()
                    .AlignCenter();

                x
                    .Item()
                    .PaddingBottom(0, Unit.Point)
                    .ExtendHorizontal()
                    .LineHorizontal(0.5f, Unit.Point)
                    .LineColor(Colors.Black);

                // The negative top padding pulls the email 2 pt up toward the footer rule above
                // it.
                x
                    .Item()
                    .PaddingTop(-2, Unit.Point)
                    .Text(_companyInformation.Email ?? "")
                    .AlignCenter();

                x.Item().Height(12, Unit.Point);
            });
        }

        protected bool ContainsSpecialCharacters(string input)
        {
            // Matches any single one of the listed ASCII punctuation marks, or an accented Latin
            // vowel or c-cedilla in either case. Plain letters, digits, hyphen, underscore, slash
            // and space do not match.
            string pattern = @"[!@#$%^&*(),.?""{}|<>]|[áàâãäéèêëíìîïóòôõöúùûüç]|[ÁÀÂÃÄÉÈÊËÍÌÎÏÓÒÔÕÖÚÙÛÜÇ]";
            return Regex.IsMatch(input, pattern);
        }
    }
}
