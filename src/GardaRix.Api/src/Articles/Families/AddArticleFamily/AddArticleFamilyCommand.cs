/*
 * Holds the input for creating an article family and turns it into the creation DTO that
 * ArticleFamily.CreateAsync checks. AddArticleFamilyCommandHandler consumes the command.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Articles.Families.AddArticleFamily;

public record AddArticleFamilyCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; } = default!;

    public Guid? CommissionGroupId { get; set; }

    public Guid? DiscountGroupId { get; set; }

    public Button? Button { get; set; }

    public string? Notes { get; set; }

    public bool? IsDeleted { get; set; }

    /// <summary>
    /// The fields are passed by position, so their order must match the CreateArticleFamilyDto
    /// constructor parameters.
    /// </summary>
    public CreateArticleFamilyDto ToDto()
    {
        return new CreateArticleFamilyDto
        (
            Designation,
            CommissionGroupId,
            DiscountGroupId,
            Button,
            Notes,
            IsDeleted
        );
    }
}
