/*
 * Builds a receipt PDF and its file name. Company information and the receipt are fetched through
 * their own queries. The PDF generator turns them and the copy number into bytes. The customer
 * name on the document of one of the receipt's payments is then read to form the file name,
 * together with the receipt's reference number.
 */
using FastEndpoints;
using GardaRix.Api.Features.Company.GetCompanyInformation;
using GardaRix.Api.Features.Finance.Documents.Common;
using GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptById;
using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Company;
using Microsoft.EntityFrameworkCore;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptPdf;

public class GetReceiptPdfQueryHandler : ICommandHandler<GetReceiptPdfQuery, GardaRix.Api.Features.Finance.Documents.Common.GetPdfResponse>
{
    private readonly IReceiptPdfGenerator _pdfGenerator;
    private readonly GardaRixDbContext _database;

    public GetReceiptPdfQueryHandler(
        IReceiptPdfGenerator pdfGenerator,
        GardaRixDbContext database)
    {
        _pdfGenerator = pdfGenerator;
        _database = database;
    }

    public async system::Threading.Tasks.Task<GetPdfResponse> ExecuteAsync(GetReceiptPdfQuery query, system::Threading.CancellationToken ct)
    {
        GardaRix.Api.Features.Company.GetCompanyInformation.GetCompanyInformationQuery companyInformationQuery = new GetCompanyInformationQuery();
        CompanyInformation companyInformations = await companyInformationQuery.ExecuteAsync(ct);

        GetReceiptByIdQuery receiptQuery = new()
        {
            Id = query.Id
        };
        Receipt receipt = await receiptQuery.ExecuteAsync(ct);
        // A missing receipt yields null, which the endpoint turns into 404; the company query has
        // already run by this point.
        if (receipt is null) return null!;

        byte[] bytes = _pdfGenerator.GeneratePdf(companyInformations, receipt, query.CopyNumber ?? 1, ct);

        // FirstAsync needs at least one payment linked to the receipt and throws when there is
        // none.
        string customerName = await _database.Payments
            .Where(p => p.ReceiptId == receipt.Id)
            .Select(p => p.Document.Customer.Name)
            .FirstAsync(ct);

        string refNo = receipt.RefNo.Replace("/", "-").Replace(" ", "_");

        customerName = customerName.Trim().ToLower().Replace(" ", "_");

        // Example: reference number "RC A/15" and customer " Corner Shop " give
        // "RC_A-15_corner_shop.pdf".
        string fileName = $"{refNo}_{customerName}.pdf";

        return new GetPdfResponse(fileName, bytes);
    }
}
