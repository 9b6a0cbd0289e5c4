/*
 * Bulk import request body, which FastEndpoints dispatches to the handler that returns a Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.PaymentConditions.ImportPaymentConditions;

public record ImportPaymentConditionsCommand : ICommand<Result>
{
	public List<ImportPaymentConditionDto> PaymentConditions { get; set; }
}
