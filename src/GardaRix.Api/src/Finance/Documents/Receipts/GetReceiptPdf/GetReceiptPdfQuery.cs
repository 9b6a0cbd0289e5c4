/*
 * Request for a receipt PDF: the receipt id comes from the route, and the copy number comes from
 * the query string, defaulting to 1.
 */
using FastEndpoints;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptPdf;

public record GetReceiptPdfQuery : ICommand<GardaRix.Api.Features.Finance.Documents.Common.GetPdfResponse>
{
    [Microsoft.AspNetCore.Mvc.FromRoute]
    public system::Guid Id { get; set; }

    [Microsoft.AspNetCore.Mvc.FromQuery]
    public uint? CopyNumber { get; set; } = 1;
}
