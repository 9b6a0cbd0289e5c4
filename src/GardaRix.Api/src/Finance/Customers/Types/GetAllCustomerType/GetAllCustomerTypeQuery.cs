using GardaRix.Domain.Entities;
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.Customers.Types.GetAllCustomerType;

/// <summary>
/// Represents a query to retrieve a list of customers types.
/// </summary>
public class GetAllCustomerTypeQuery : ICommand<IEnumerable<CustomerType>>
{

}
