/*
 * Import payload for one article class: it adds an acronym and a stock flag to the inherited
 * import fields and maps them into the creation DTO that the domain factory takes.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Articles.Classes.ImportArticleClasses;

public sealed record ImportArticleClassDto : ImportEntityDto
{
    public string Acronym { get; set; }
    public bool WorkInStock { get; set; }

    /// <summary>
    /// Id, Order and Code are not passed here; the import handler sets them on the created entity
    /// afterwards.
    /// </summary>
    public CreateArticleClassDto ToCreateArticleClassDto()
    {
        return new CreateArticleClassDto(designation: Designation,
            acronym: Acronym,
            workInStock: WorkInStock,
            notes: Notes,
            isDeleted: IsDeleted);
    }
}
