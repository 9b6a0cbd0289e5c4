/*
 * Lookup request for one size unit, with the Id bound from the route segment.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Mvc;

using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.GetSizeUnitById;

public record GetSizeUnitByIdQuery : ICommand<SizeUnit>
{
    [FromRoute]
    public Guid Id { get; init; }
}
