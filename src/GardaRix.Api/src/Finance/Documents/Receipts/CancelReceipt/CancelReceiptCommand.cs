/*
 * Cancel request; Id comes from the route and Reason from the body.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.CancelReceipt;

public class CancelReceiptCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public string? Reason { get; set; }
}
