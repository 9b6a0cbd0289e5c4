/*
 * Delete request whose Id is bound from the route segment and which yields a plain Result.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Profiles.DeleteUserProfile;

public record DeleteUserProfileCommand([FromRoute] Guid Id) : ICommand<Result>;
