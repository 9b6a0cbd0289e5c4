/*
 * Request body for creating an article subfamily, bound from JSON. A handler runs it and returns
 * the new entity's response wrapped in a Result, and ToDto maps the command onto the domain
 * creation record.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Articles.Subfamilies.AddArticleSubfamily;

public record AddArticleSubfamilyCommand : ICommand<Result<AddEntityResponse>>
{
	public string Designation { get; set; }
	public Guid FamilyId { get; set; }
	public Guid? CommissionGroupId { get; set; }
	public Guid? DiscountGroupId { get; set; }
	public Guid? VatOnTableId { get; set; }
	public Guid? VatDirectSellingId { get; set; }
	public Button Button { get; set; }
	public Guid? PrinterId { get; set; }
	public string? Notes { get; set; }
	public bool? IsDeleted { get; set; }

	/// <summary>
	/// Copies the bound values into the domain record by named arguments, so reordering that
	/// record's parameters does not shift values between fields.
	/// </summary>
	public CreateArticleSubfamilyDto ToDto()
	{
		return new(Designation: Designation, 
				   FamilyId: FamilyId, 
				   CommissionGroupId: CommissionGroupId, 
				   DiscountGroupId: DiscountGroupId,
				   VatOnTableId: VatOnTableId,
				   VatDirectSellingId: VatDirectSellingId,
				   Button: Button,
				   Notes: Notes,
				   IsDeleted: IsDeleted);
	}
}
