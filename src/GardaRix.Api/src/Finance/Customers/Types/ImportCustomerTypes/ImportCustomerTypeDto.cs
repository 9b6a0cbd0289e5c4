/*
 * Record for one imported customer type; its conversion passes only designation, notes and
 * deletion flag to the creation DTO.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.Customers.Types.ImportCustomerTypes;

public sealed record ImportCustomerTypeDto : ImportEntityDto
{
    public CreateCustomerTypeDto ToCreateCustomerTypeDto() => new(Designation, Notes, IsDeleted);
}
