/*
 * Turns customer report data into PDF bytes: an empty customer list yields the shared no-content
 * PDF, and any other data is rendered through CustomersReportPdfModel.
 */
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.Customers;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.Customers;

public class CustomersReportPdfGenerator
  : ICustomersReportPdfGenerator
{
  public byte[] GeneratePdf(CustomersReportData data)
  {
    if (data.Customers.Count <= 0)
      return new NoContentPdfModel().GeneratePdf();

    var m = new CustomersReportPdfModel(data);

    var pdfticket = m.GeneratePdf();

    return pdfticket;
  }
}
