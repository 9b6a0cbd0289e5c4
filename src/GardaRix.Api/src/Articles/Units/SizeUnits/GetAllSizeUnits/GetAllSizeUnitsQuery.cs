/*
 * Parameterless command whose handler returns every stored size unit.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.GetAllSizeUnits;

public class GetAllSizeUnitsQuery : ICommand<IEnumerable<SizeUnit>>
{
}
