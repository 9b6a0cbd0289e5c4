/*
 * Reuses the data query to build the PDF. The incoming fields are copied into a data query, which
 * is dispatched through the command bus. The resulting data goes to the injected generator, and
 * the bytes are paired with a generated file name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportData;
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;


namespace GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportPdf
{
    public class GetCurrentAccountReportPdfQueryHandler : ICommandHandler<GetCurrentAccountReportPdfQuery, ReportPdfResponse>
    {
        private readonly ICurrentAccountReportPdfGenerator _pdfGenerator;

        public GetCurrentAccountReportPdfQueryHandler(ICurrentAccountReportPdfGenerator pdfGenerator)
        {
            _pdfGenerator = pdfGenerator;
        }

        public async Task<ReportPdfResponse> ExecuteAsync(GetCurrentAccountReportPdfQuery query, CancellationToken ct)
        {
            GetCurrentAccountReportDataQuery getDataQuery = new()
            {
                Id = query.Id,
                StartDate = query.StartDate,
                EndDate = query.EndDate
            };

            CurrentAccountReportData data = await getDataQuery.ExecuteAsync(ct);

            byte[] pdfBytes = _pdfGenerator.GeneratePdf(data);

            // Spaces in the customer name become underscores, and the local time text is appended
            // with no separator. That text follows the current culture's format, and only slashes
            // and spaces are replaced, so characters such as colons stay.
            string fileName = $"Current_Account_{data.Customer.Name.Replace(" ", "_")}" +
                              $"{DateTime.Now.ToString().Replace("/", "_").Replace(" ", "_")}.pdf";

            return new ReportPdfResponse(fileName, pdfBytes);
        }

    }
}
