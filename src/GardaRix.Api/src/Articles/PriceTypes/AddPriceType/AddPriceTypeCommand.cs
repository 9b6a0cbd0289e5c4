/*
 * Carries the fields of a new price type; ToDto hands them to the domain, and the handler answers
 * with the new entity's id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.PriceTypes.AddPriceType;

public record AddPriceTypeCommand : ICommand<Result<AddEntityResponse>>
{
	public string Designation { get; set; } = null!;
	public int EnumValue { get; set; }
	public string? Notes { get; set; }
	public bool? IsDeleted { get; set; }

	public CreatePriceTypeDto ToDto() => new(Designation, EnumValue, Notes, IsDeleted);
}
