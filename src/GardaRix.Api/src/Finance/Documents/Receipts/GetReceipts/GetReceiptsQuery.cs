/*
 * Receipt list filters on top of the shared pagination query; the customer and payment method ids
 * are optional, and a missing one filters nothing.
 */
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceipts;

public record GetReceiptsQuery : GardaRix.Api.Features.Common.Pagination.PaginationQuery<GardaRix.Api.Features.Finance.Documents.Receipts.Common.ReceiptViewModel>
{
    [Microsoft.AspNetCore.Mvc.FromQuery]
    public system::Guid? CustomerId { get; set; }

    [Microsoft.AspNetCore.Mvc.FromQuery]
    public system::Guid? PaymentMethodId { get; set; }
}
