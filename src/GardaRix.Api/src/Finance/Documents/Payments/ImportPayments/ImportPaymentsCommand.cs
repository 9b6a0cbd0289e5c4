/*
 * Bulk import request body, carrying every payment row the handler will process.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Payments.ImportPayments;

public sealed record ImportPaymentsCommand : ICommand<Result>
{
    public List<ImportPaymentDto> Payments { get; set; }
}
