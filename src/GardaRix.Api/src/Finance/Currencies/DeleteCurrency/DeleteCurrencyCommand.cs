/*
 * Defines the delete command for currencies, reusing the shared entity-delete request shape.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.Currencies.DeleteCurrency;

public record DeleteCurrencyCommand : DeleteEntityCommand;
