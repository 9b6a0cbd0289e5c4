/*
 * An import row for a commission group: it adds Commission to the shared import fields and maps
 * the create-relevant values into a CreateUserCommissionGroupDto.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.ImportCommissionGroups;

public sealed record ImportCommissionGroupDto : ImportEntityDto
{
    public decimal Commission { get; set; }

    /// <summary>
    /// Id, Code, Order and the timestamps are not passed here; the import handler sets them after
    /// creation.
    /// </summary>
    public CreateUserCommissionGroupDto ToCreateCommissionGroupDto()
    {
        return new CreateUserCommissionGroupDto(Designation, Commission, Notes, IsDeleted);
    }
}
