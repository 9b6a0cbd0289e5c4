/*
 * Carries one imported payment condition and maps it, with fields inherited from ImportEntityDto,
 * into the argument order CreatePaymentConditionDto expects.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.PaymentConditions.ImportPaymentConditions;

public sealed record ImportPaymentConditionDto : ImportEntityDto
{
	public string Acronym { get; set; }

	public CreatePaymentConditionDto ToCreatePaymentConditionDto()
		=> new CreatePaymentConditionDto(
			this.Designation,
			this.Acronym,
			this.Notes,
			this.IsDeleted
		);
}
