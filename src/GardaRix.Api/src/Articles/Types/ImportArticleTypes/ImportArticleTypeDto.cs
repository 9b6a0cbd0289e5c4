/*
 * Holds one imported article type and maps it to a creation DTO, leaving Id, Order and Code for
 * the import handler to set.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Articles.Types.ImportArticleTypes;

public sealed record ImportArticleTypeDto : ImportEntityDto
{
    public bool HasPrice { get; set; }
    public CreateArticleTypeDto ToCreateArticleTypeDto() =>
        new(Designation: Designation, HasPrice: HasPrice, Notes: Notes, IsDeleted: IsDeleted);
}
