/*
 * Query message whose Id is bound from the route segment.
 */
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Currencies.GetCurrencyById;

public class GetCurrencyByIdQuery : ICommand<Currency>
{
    [FromRoute] public Guid Id { get; set; }
}
