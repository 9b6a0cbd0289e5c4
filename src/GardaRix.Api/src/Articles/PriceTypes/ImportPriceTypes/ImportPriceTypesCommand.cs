/*
 * Carries the list of price types to import; the handler returns a Result with no value.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using System.Collections.Generic;

namespace GardaRix.Api.Features.Articles.PriceTypes.ImportPriceTypes;

public record ImportPriceTypesCommand : ICommand<Result>
{
	public List<ImportPriceTypeDto> PriceTypes { get; set; }
}
