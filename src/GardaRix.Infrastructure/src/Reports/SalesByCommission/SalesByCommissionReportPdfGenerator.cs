/*
 * Produces the commission report's PDF bytes: an empty sales list yields the shared no-content
 * document, and otherwise the data is laid out by SalesByCommissionReportPdfModel and its rendered
 * bytes are returned.
 */
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByCommission;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCommission;

public class SalesByCommissionReportPdfGenerator
  : ISalesByCommissionReportPdfGenerator
{
  public byte[] GeneratePdf(SalesByCommissionReportData data)
  {
    if (data.Sales.Count <= 0)
      return new NoContentPdfModel().GeneratePdf();

    var model = new SalesByCommissionReportPdfModel(data);

    byte[] pdf = model.GeneratePdf();
    return pdf;
  }
}
