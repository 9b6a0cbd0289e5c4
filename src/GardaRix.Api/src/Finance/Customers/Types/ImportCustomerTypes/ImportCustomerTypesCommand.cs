/*
 * Request body for a bulk import, holding the list of customer types that the handler creates and
 * saves.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Customers.Types.ImportCustomerTypes;

public record ImportCustomerTypesCommand : ICommand<Result>
{
    public List<ImportCustomerTypeDto> CustomerTypes { get; set; } = null!;
}
