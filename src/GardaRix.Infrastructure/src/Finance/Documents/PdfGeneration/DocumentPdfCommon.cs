/*
 * Holds the layout pieces that both PDF models call from their QuestPDF compose code.
 * ConfigurePage sets up the A4 page, DesignHeader and DesignFooter fill the page header and
 * footer, DesignParties writes the company and customer blocks, and HeaderCell and ValueCell style
 * table cells. The header and footer use a single fixed 18 cm column, the same width the models
 * give their body by padding it 1.5 cm on each side. GetCopyName and GetHashCharacters turn the
 * copy number and the stored signature into the texts printed in the header and footer. Nothing
 * here keeps state between calls.
 */
using GardaRix.Infrastructure.Features.Reports.Common;
using GardaRix.Shared.Features.Company;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Finance.Documents.PdfGeneration;

/// <summary>
/// Page, header and footer shared by the document and receipt PDFs, laid out like the reports:
/// logo and title on top, company details and page numbers at the bottom.
/// </summary>
internal static class DocumentPdfCommon
{
    /// <summary>
    /// 1 gives "Original", 2 "Duplicado", 3 "Triplicado", 4 "Quadruplicado", any other n "nª Via".
    /// </summary>
    public static string GetCopyName(uint copyNumber) => copyNumber switch
    {
        1 => "Original",
        2 => "Duplicado",
        3 => "Triplicado",
        4 => "Quadruplicado",
        _ => $"{copyNumber}ª Via"
    };

    /// <summary>
    /// The characters of a signature that a printed document shows: the 1st, 11th, 21st and 31st.
    /// </summary>
    public static string GetHashCharacters(string? hash)
    {
        // A null or empty signature gives an empty string. A shorter signature gives only the
        // characters it has, so one of 25 characters yields three.
        if (string.IsNullOrEmpty(hash))
            return string.Empty;

        return string.Concat(new[] { 0, 10, 20, 30 }.Where(i => i < hash.Length).Select(i => hash[i]));
    }

    public static void ConfigurePage(PageDescriptor page)
    {
        page.Size(PageSizes.A4);
        // Only the top margin is set. The horizontal layout comes from the centred 18 cm tables
        // and the body padding.
        page.MarginTop(1, Unit.Centimetre);
        page.PageColor(Colors.White);
        page.DefaultTextStyle(x => x.FontSize(8));
    }

    public static void DesignHeader(PageDescriptor page, CompanyInformation company, string title, string subtitle)
    {
        page.Header()
            .AlignCenter()
            .Table(headerTable =>
            {
                headerTable.ColumnsDefinition(col =>
                {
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

                        string? companyLogo = company.LogoPng;
                        // The logo is drawn only when the value is not blank and IsBase64 accepts
                        // it. Otherwise an empty 15-point cell takes its two rows, so the title
                        // and subtitle still land in the right-hand column.
                        if (!string.IsNullOrWhiteSpace(companyLogo) && companyLogo.IsBase64())
                        {
                            grid.Cell().RowSpan(2).Image(Convert.FromBase64String(companyLogo));
                        }
                        else
                        {
                            grid.Cell().RowSpan(2).Height(15);
                        }

                        // Cells fill left to right. The logo already holds the first column of
                        // both rows, so the title goes to row one and the subtitle to row two of
                        // the 13 cm column.
                        grid.Cell().PaddingTop(20)
                            .Text(title).FontSize(12)
                            .Bold()
                            .AlignEnd();

                        grid.Cell().PaddingTop(3).PaddingBottom(7)
                            .Text(subtitle)
                            .FontSize(8)
                            .AlignEnd();

                        // The rule spans both columns, and the 10-point cell after it adds space
                        // before the body.
                        grid.Cell().ColumnSpan(2).ExtendHorizontal().LineHorizontal(0.5f).LineColor(Colors.Black);
                        grid.Cell().Height(10);
                    });
            });
    }

    public static void DesignFooter(PageDescriptor page, CompanyInformation company, string? hash)
    {
        page.Footer()
            .AlignCenter()
            .Table(footerTable =>
            {
                footerTable.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(18, Unit.Centimetre);
                });

                footerTable.Cell().LineHorizontal(0.7f).LineColor(Colors.Black);

                footerTable.Cell().AlignCenter().Text(txt =>
                {
                    // The signature line appears only when a signature is given; the receipt
                    // passes null and so has none.
                    if (!string.IsNullOrEmpty(hash))
                        txt.Span($"{GetHashCharacters(hash)} - Processado por programa certificado\n").Bold();

                    txt.Span($"{company.Name} ||  {company.Address} || {company.City} ||NIF: {company.FiscalNumber}\n");
                    // DateTime.Now is the server's local time when the PDF is rendered, not the
                    // document's date.
                    txt.Span($"Impresso em: {DateTime.Now} || Página:");
                    // QuestPDF fills in the page number and the total page count at render time.
                    txt.CurrentPageNumber();
                    txt.Span(" /");
                    txt.TotalPages();
                    txt.Span(" || GardaRix \n").Bold();

                    txt.Span(company.DocumentFinalLine1 + "\n");
                    txt.Span(company.DocumentFinalLine2 + "\n");
                });
            });
    }

    /// <summary>
    /// Two blocks side by side: the company on the left, the customer on the right.
    /// </summary>
    public static void DesignParties(ColumnDescriptor column, CompanyInformation company, string customerTitle, IEnumerable<string?> customerLines)
    {
        column.Item().Row(row =>
        {
            row.RelativeItem().Column(companyColumn =>
            {
                companyColumn.Item().Text(company.Name ?? string.Empty).Bold().FontSize(10);
                companyColumn.Item().Text(company.Address ?? string.Empty);
                companyColumn.Item().Text($"{company.PostalCode} {company.City}");
                companyColumn.Item().Text($"NIF: {company.FiscalNumber}");
                if (!string.IsNullOrWhiteSpace(company.Phone))
                    companyColumn.Item().Text($"Tel.: {company.Phone}");
                if (!string.IsNullOrWhiteSpace(company.Email))
                    companyColumn.Item().Text(company.Email);
            });

            row.RelativeItem().Column(customerColumn =>
            {
                customerColumn.Item().Text(customerTitle).Bold().FontSize(10);
                // Null or blank customer lines are skipped, so missing fields leave no empty rows.
                foreach (string? line in customerLines.Where(x => !string.IsNullOrWhiteSpace(x)))
                    customerColumn.Item().Text(line!);
            });
        });

        column.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
    }

    public static void HeaderCell(IContainer container, string text, bool alignRight = false)
    {
        // Header cells have a fixed 15-point height and a grey background. The alignRight flag
        // lets numeric headings line up with their values.
        IContainer cell = container
            .Height(15)
            .Background(Colors.Grey.Lighten3)
            .BorderBottom(0.6f)
            .BorderColor(Colors.Grey.Darken3)
            .AlignMiddle()
            .PaddingLeft(3)
            .PaddingRight(3);

        if (alignRight)
            cell.AlignRight().Text(text).Bold();
        else
            cell.Text(text).Bold();
    }

    public static void ValueCell(IContainer container, string? text, bool alignRight = false)
    {
        IContainer cell = container
            .BorderBottom(0.3f)
            .BorderColor(Colors.Grey.Lighten2)
            .PaddingVertical(2)
            .PaddingLeft(3)
            .PaddingRight(3);

        // Null text prints as empty, so callers can pass optional values straight through.
        if (alignRight)
            cell.AlignRight().Text(text ?? string.Empty);
        else
            cell.Text(text ?? string.Empty);
    }
}
