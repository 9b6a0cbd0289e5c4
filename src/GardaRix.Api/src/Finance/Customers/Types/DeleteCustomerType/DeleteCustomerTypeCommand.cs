/*
 * Adds nothing to the shared delete command; its Id selects the customer type.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.Customers.Types.DeleteCustomerType;

public record DeleteCustomerTypeCommand : DeleteEntityCommand
{

}
