/*
 * Turns company billing report data into PDF bytes. When there are no invoices, it returns a
 * generic no-content PDF instead of the billing layout.
 */
using GardaRix.Application.Features.Reports.CompanyBilling;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.CompanyBilling;

public class CompanyBillingReportPdfGenerator : ICompanyBillingPdfGenerator
{
	public byte[] GeneratePdf(CompanyBillingReportData data)
	{
		if (data.Invoices.Count <= 0)
		{
			return new Common.NoContentPdfModel().GeneratePdf();
		}

		return new CompanyBillingReportPdfModel(data).GeneratePdf();
	}
}
