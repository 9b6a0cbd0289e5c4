/*
 * Turns a document, its relations and the chosen copy number into PDF bytes by building a
 * DocumentPdfModel and letting QuestPDF render it.
 */
using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Domain.Entities;
using GardaRix.Shared.Features.Company;
using GardaRix.Shared.Features.Finance.Documents;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Finance.Documents.PdfGeneration;

public class DocumentPdfGenerator : IDocumentPdfGenerator
{
    public byte[] GeneratePdf(CompanyInformation companyInformation, Document document, List<DocumentRelation> relations, uint copyNumber, CancellationToken cancellationToken = default)
    {
        return new DocumentPdfModel(companyInformation, document, relations, copyNumber).GeneratePdf();
    }
}
