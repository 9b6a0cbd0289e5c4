/*
 * FastEndpoints import command that carries a list of discount group entries and returns a Result.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.DiscountGroups.ImportDiscountGroups;

public sealed record ImportDiscountGroupDto : ImportEntityDto
{
    public CreateDiscountGroupDto ToCreateDiscountGroupDto()
    {
        // Builds the creation DTO positionally from the inherited designation, notes and deletion
        // flag.
        return new(Designation, Notes, IsDeleted);
    }
}

public record ImportDiscountGroupsCommand : ICommand<Result>
{
    public List<ImportDiscountGroupDto> DiscountGroups { get; set; }
}
