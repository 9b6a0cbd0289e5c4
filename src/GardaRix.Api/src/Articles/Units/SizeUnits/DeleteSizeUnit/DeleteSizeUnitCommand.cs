/*
 * Delete request for a size unit; its fields come from DeleteEntityCommand.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.DeleteSizeUnit;

public record DeleteSizeUnitCommand : DeleteEntityCommand;
