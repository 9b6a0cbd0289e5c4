/*
 * Carries the fields for a new payment method as a FastEndpoints command whose result is either a
 * failure or the new entity's id response. ToDto copies them into the DTO that the add handler
 * passes to domain creation.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.PaymentMethods.AddPaymentMethod;

public record AddPaymentMethodCommand : ICommand<Result<AddEntityResponse>>
{
	public string Designation { get; set; } = null!;
	public string Token { get; set; } = null!;
	public string ResourceString { get; set; } = null!;
	public string ButtonIcon { get; set; } = null!;
	public string Acronym { get; set; } = null!;
	public string AllowPayback { get; set; } = null!;
	public string Symbol { get; set; } = null!;
	public string Notes { get; set; } = null!;
	public bool? IsDeleted { get; set; }

	/// <summary>
	/// The arguments are positional, so their order must match the DTO constructor; swapping two
	/// string fields would still compile.
	/// </summary>
	public CreatePaymentMethodDto ToDto()
	{
		return new CreatePaymentMethodDto(
			Designation,
			Token,
			ResourceString,
			ButtonIcon,
			Acronym,
			AllowPayback,
			Symbol,
			Notes,
			IsDeleted);
	}
}
