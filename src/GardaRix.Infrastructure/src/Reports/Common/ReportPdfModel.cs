/*
 * Supplies the common page frame for reports: an A4 page with a company header, a body drawn by
 * each subclass and a company footer. Compose applies the page settings, then draws the header,
 * the body and the footer on the same PageDescriptor; QuestPDF repeats the header and footer on
 * every page the body overflows onto. Subclasses provide Title, an optional Subtitle and
 * DesignBody, and read their report through Data, whose Company fields feed the header logo and
 * the footer lines.
 */
using GardaRix.Application.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Common
{
    public abstract class ReportPdfModel<TReportData> : IDocument where TReportData : ReportData
    {

        protected TReportData Data { get; }

        protected abstract string Title { get; }
        protected abstract string? Subtitle { get; }

        protected ReportPdfModel(TReportData data)
        {
            Data = data;
        }

        protected static void ConfigurePage(PageDescriptor page)
        {
            page.Size(PageSizes.A4);
            page.MarginTop(1, Unit.Centimetre);
            page.PageColor(Colors.White);

            // Seven-point text is the default for every report built on this class, and the title
            // overrides it with 12.
            page.DefaultTextStyle(x => x.FontSize(7));

        }

        public void Compose(IDocumentContainer container)
        {
            container.Page(
                page =>
                {
                    ConfigurePage(page);

                    DesignHeader(page, Title, Subtitle);
                    DesignBody(page);
                    DesignFooter(page);
                });
        }

        protected abstract void DesignBody(PageDescriptor pageDescriptor);

        private void DesignHeader(PageDescriptor page, string title, string? subtitle = null)
        {
            page.Header()
            .AlignCenter()
            .Table(headerTable =>
            {
                headerTable.ColumnsDefinition(col =>
                {
                    // A single 18 cm column holds an inner grid of 5 cm for the logo and 13 cm for
                    // the titles, which together fill it exactly.
                    col.ConstantColumn(18, Unit.Centimetre);
                });

                headerTable.Cell()
                .Table(grid =>
                {
                    grid.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(5, Unit.Centimetre);
                        col.ConstantColumn(13, Unit.Centimetre);

                    });

                    var companyLogo = Data.Company.LogoPng;
                    // The logo is drawn only when the stored string passes IsBase64; otherwise an
                    // empty 15-point cell still takes the two-row span in the first column.
                    if (!string.IsNullOrWhiteSpace(companyLogo) && companyLogo.IsBase64())
                    {
                        var companyLogoBytes = Convert.FromBase64String(companyLogo);
                        grid.Cell().RowSpan(2).Image(companyLogoBytes);
                    }
                    else
                    {
                        //evitar que as outras celltem fiquem com o Height do image maior do que a original (5cm)
                        grid.Cell().RowSpan(2).Height(15);
                    }



                    // The title sits in the second column beside the logo span, and the subtitle,
                    // when present, goes in the row below it.
                    grid.Cell().PaddingTop(20)
                    .Text(title).FontSize(12)
                    .Bold()
                    .AlignEnd();

                    if (!string.IsNullOrWhiteSpace(subtitle))
                    {
                        grid.Cell().PaddingTop(3).PaddingBottom(7)
                        .Text(subtitle)
                        .WordSpacing(0.2f)
                        .FontSize(7)
                        .AlignEnd();
                    }

                    // A full-width rule closes the header, followed by a 10-point spacer cell.
                    grid.Cell().ColumnSpan(2).ExtendHorizontal().LineHorizontal(0.5f).LineColor(Colors.Black);
                    grid.Cell().Height(10);
                });
            });


        }

        private void DesignFooter(PageDescriptor page)
        {

            page.Footer()
            .AlignCenter()
            .Table(footerTable =>
            {
                footerTable.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(18, Unit.Centimetre);
                });

                //line
                footerTable.Cell().LineHorizontal(0.7f).LineColor(Colors.Black);


                footerTable.Cell().AlignCenter().Text(txt =>
                {
                    // DateTime.Now is the server's local time at render, formatted by the current
                    // culture, and QuestPDF fills in CurrentPageNumber and TotalPages for each
                    // page.
                    txt.Span($"{Data.Company.Name} ||  {Data.Company.Address} || {Data.Company.City} ||NIF: {Data.Company.FiscalNumber}\n");
                    txt.Span($"Impresso em: {DateTime.Now} || Página:");
                    txt.CurrentPageNumber();
                    txt.Span(" /");
                    txt.TotalPages();
                    txt.Span(" || DalbeVia: GardaRix \n").Bold();

                    // A null final line concatenates as empty, so it still leaves a blank line.
                    txt.Span(Data.Company.DocumentFinalLine1 + "\n");
                    txt.Span(Data.Company.DocumentFinalLine2 + "\n");
                });
            });
        }
    }
}
