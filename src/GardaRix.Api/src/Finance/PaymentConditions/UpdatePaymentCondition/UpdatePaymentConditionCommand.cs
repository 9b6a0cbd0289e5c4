/*
 * Request for changing one payment condition. Id is bound from the route, every other field is
 * nullable, and GetUpdatePaymentConditionDto packs the six values into an
 * UpdatePaymentConditionDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.PaymentConditions.UpdatePaymentCondition;

public class UpdatePaymentConditionCommand : ICommand<Result>
{
	[FromRoute]
	public Guid Id { get; set; }
	public uint? NewOrder { get; set; }
	public string? NewCode { get; set; }
	public string? NewDesignation { get; set; }
	public string? NewAcronym { get; set; }
	public string? NewNotes { get; set; }
	public bool? IsDeleted { get; set; }

	/// <summary>
	/// Values are passed by position, so their order must match the DTO constructor.
	/// </summary>
	public UpdatePaymentConditionDto GetUpdatePaymentConditionDto()
		=> new(NewOrder, NewCode, NewDesignation, NewAcronym, NewNotes, IsDeleted);
}
