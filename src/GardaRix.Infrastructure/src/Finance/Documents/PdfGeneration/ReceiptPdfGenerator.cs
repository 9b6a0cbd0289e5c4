/*
 * Turns a receipt and the chosen copy number into PDF bytes by building a ReceiptPdfModel and
 * letting QuestPDF render it.
 */
using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Domain.Entities;
using GardaRix.Shared.Features.Company;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Finance.Documents.PdfGeneration;

public class ReceiptPdfGenerator : IReceiptPdfGenerator
{
    public byte[] GeneratePdf(CompanyInformation companyInformation, Receipt receipt, uint copyNumber, CancellationToken cancellationToken = default)
    {
        return new ReceiptPdfModel(companyInformation, receipt, copyNumber).GeneratePdf();
    }
}
