/*
 * Carries a change to one article subfamily, picked by the id marked as a route value;
 * GetUpdateArticleSubfamilyDto hands all its nullable new values, Id excepted, to
 * UpdateArticleSubfamilyDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Subfamilies.UpdateArticleSubfamily;

public record UpdateArticleSubfamilyCommand : ICommand<Result>
{
	[FromRoute]
	public Guid Id { get; set; }

	// New Values
	public uint? NewOrder { get; set; }
	public string? NewCode { get; set; }
	public string? NewDesignation { get; set; }
	public Guid? NewFamilyId { get; set; }
	public Guid? NewCommissionGroupId { get; set; }
	public Guid? NewDiscountGroupId { get; set; }
	public Guid? NewVatOnTableId { get; set; }
	public Guid? NewVatDirectSellingId { get; set; }
	public Button? NewButton { get; set; }
	public string? NewNotes { get; set; }
	public bool? IsDeleted { get; set; }

	/// <summary>
	/// Five Guid? arguments sit side by side here, from NewFamilyId to NewVatDirectSellingId, so
	/// their order must match the DTO constructor exactly; a swap between them would still compile.
	/// </summary>
	public UpdateArticleSubfamilyDto GetUpdateArticleSubfamilyDto() =>
		new(NewOrder, NewCode, NewDesignation, NewFamilyId, NewCommissionGroupId, NewDiscountGroupId,
			NewVatOnTableId, NewVatDirectSellingId, NewButton, NewNotes, IsDeleted);
}
