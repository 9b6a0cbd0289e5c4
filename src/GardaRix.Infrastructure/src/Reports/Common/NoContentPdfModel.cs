/*
 * Builds a one-page A4 QuestPDF document whose only content is a large, bold, light-grey notice
 * saying there is no content and asking the reader to check the filters; the article-sales
 * generator returns it when its sales list is empty.
 */
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Common
{
    public class NoContentPdfModel : IDocument
    {

        public void Compose(IDocumentContainer container)
        {
            container.Page(page =>
            {
                page.Size(PageSizes.A4);
                page.MarginTop(1, Unit.Centimetre);
                page.PageColor(Colors.White);
                page.DefaultTextStyle(x => x.FontSize(8));

                page.Content()
                    .AlignCenter()
                    .Column(xcolumn =>
                    {
                        // TranslateY(300) moves the notice 300 points down the page, and
                        // Rotate(-10) tilts it.
                        xcolumn.Item()
                        .TranslateY(300)
                        .AlignCenter()
                        .AlignMiddle()
                        .Rotate(-10)
                        .Text("No Content.\n Check the Filters")
                        .Bold()
                        .FontSize(50)
                        .FontColor(Colors.Grey.Lighten1);
                    });
            });
        }
    }
}
