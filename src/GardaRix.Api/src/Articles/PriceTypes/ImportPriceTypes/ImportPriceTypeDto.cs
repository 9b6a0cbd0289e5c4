/*
 * Import row for one price type that adds an enum value and converts itself into the creation DTO.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Articles.PriceTypes.ImportPriceTypes;

public sealed record ImportPriceTypeDto : ImportEntityDto
{
	public int EnumValue { get; set; }

	public CreatePriceTypeDto ToCreatePriceTypeDto() => new(Designation, EnumValue, Notes, IsDeleted);
}
