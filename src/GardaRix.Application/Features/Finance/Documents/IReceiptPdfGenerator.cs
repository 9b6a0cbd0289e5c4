/*
 * Renders a receipt with the company header as PDF bytes, marked with the copy number asked for.
 */
using GardaRix.Domain.Entities;
using GardaRix.Shared.Features.Company;

namespace GardaRix.Application.Features.Finance.Documents;

/// <summary>
/// The PDF of a receipt.
/// </summary>
public interface IReceiptPdfGenerator
{
    byte[] GeneratePdf(CompanyInformation companyInformation,
                       Receipt receipt,
                       uint copyNumber,
                       CancellationToken ct);
}
