/*
 * Carries the receipt id, bound from the route, to the receipt lookup handler.
 */
using FastEndpoints;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptById;

public class GetReceiptByIdQuery : ICommand<GardaRix.Domain.Entities.Receipt>
{
    [Microsoft.AspNetCore.Mvc.FromRoute]
    public system::Guid Id { get; set; }
}
