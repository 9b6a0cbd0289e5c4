using GardaRix.Domain.Entities;
using GardaRix.Shared.Features.Company;
using GardaRix.Shared.Features.Finance.Documents;

namespace GardaRix.Application.Features.Finance.Documents;

/// <summary>
/// The PDF of an invoice, credit note or other document.
/// </summary>
public interface IDocumentPdfGenerator
{
    /// <summary>
    /// Lays out the document with the company header, its related documents and the copy number
    /// asked for (1 is the original).
    /// </summary>
    byte[] GeneratePdf(CompanyInformation companyInformation,
                       Document document,
                       List<DocumentRelation> relations,
                       uint copyNumber,
                       CancellationToken ct);
}
