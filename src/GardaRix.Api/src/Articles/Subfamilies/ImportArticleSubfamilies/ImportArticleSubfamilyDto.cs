/*
 * Carries one imported article subfamily row and maps it to the DTO used for creation.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Articles.Subfamilies.ImportArticleSubfamilies;

public sealed record ImportArticleSubfamilyDto : ImportEntityDto
{
    public Guid FamilyId { get; set; }

    public Guid? CommissionGroupId { get; set; }

    public Guid? DiscountGroupId { get; set; }

    public Guid? VatOnTableId { get; set; }

    public Guid? VatDirectSellingId { get; set; }

    public Button Button { get; set; }

    public CreateArticleSubfamilyDto ToCreateArticleSubfamilyDto()
    {
        // The arguments are positional, so their order must match the CreateArticleSubfamilyDto
        // constructor. Designation, Notes and IsDeleted are not declared here and come from
        // ImportEntityDto.
        return new CreateArticleSubfamilyDto(
            Designation,
            FamilyId,
            CommissionGroupId,
            DiscountGroupId,
            VatOnTableId,
            VatDirectSellingId,
            Button,
            Notes,
            IsDeleted
        );
    }
}
