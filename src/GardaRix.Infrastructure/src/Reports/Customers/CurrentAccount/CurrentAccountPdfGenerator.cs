/*
 * Turns current-account report data into PDF bytes, returning the NoContentPdfModel document when
 * there are no transactions and otherwise the document built by a CurrentAccountPdfModel wrapping
 * the data.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.Customers.CurrentAccount
{
    public class CurrentAccountPdfGenerator : ICurrentAccountReportPdfGenerator
    {
        public byte[] GeneratePdf(CurrentAccountReportData data)
        {
            if (!data.Transactions.Any())
            {
                return new NoContentPdfModel().GeneratePdf();
            }

            var model = new CurrentAccountPdfModel(data);
            return model.GeneratePdf();
        }
    }
}
