using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCurrency;

/// <summary>
/// Gerador de PDF para o relatório de vendas por moeda
/// </summary>
public class SalesByCurrencyReportPdfGenerator : ISalesByCurrencyReportPdfGenerator
{
    /// <inheritdoc />
    public byte[] GeneratePdf(SalesByCurrencyReportData data)
    {
        // An empty sales list yields the shared no-content PDF rather than an empty report, so
        // callers always receive a valid document.
        if (data.Sales.Count <= 0)
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        // Reached only with at least one sale.
        SalesByCurrencyReportPdfModel pdf = new(data);
        return pdf.GeneratePdf();
    }
}
