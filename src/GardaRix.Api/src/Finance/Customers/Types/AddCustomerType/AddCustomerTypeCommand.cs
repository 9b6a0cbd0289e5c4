/*
 * Carries the designation, notes and deletion flag for a new customer type, and packs them into a
 * creation DTO in that order.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.Customers.Types.AddCustomerType;

public record AddCustomerTypeCommand : ICommand<Result<AddEntityResponse>>
{
  public string? Designation { get; set; }
  public string? Notes { get; set; }
  public bool? IsDeleted { get; set; }

  public CreateCustomerTypeDto ToDto() => new CreateCustomerTypeDto(Designation, Notes, IsDeleted);
}
