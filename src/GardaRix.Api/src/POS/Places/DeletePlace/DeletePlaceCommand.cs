/*
 * Delete request for a place; the handler reads only its inherited Id.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.Places.DeletePlace;

public record DeletePlaceCommand : DeleteEntityCommand;
