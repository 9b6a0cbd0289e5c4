/*
 * Carries the rows of a size unit import; an empty list is the default.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.ImportSizeUnits;

public record ImportSizeUnitsCommand : ICommand<Result>
{
    public List<ImportSizeUnitDto> SizeUnits { get; set; } = [];
}
