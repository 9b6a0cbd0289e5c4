/*
 * Turns sales-by-terminal report data into PDF bytes: a no-content page when Sales has no entries,
 * otherwise the detailed per-terminal report.
 */
using GardaRix.Application.Features.Reports.SalesByTerminal;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTerminal;

public class SalesByTerminalDetailedReportPdfGenerator : ISalesByTerminalDetailedReportPdfGenerator
{
	public byte[] GeneratePdf(SalesByTerminalReportData data)
	{
		if (data.Sales.Count <= 0) return new NoContentPdfModel().GeneratePdf();

		return new SalesByTerminalDetailedReportPdfModel(data).GeneratePdf();
	}
}
