/*
 * Carries the Guid of a user to delete, read from the route, and expects a Result back.
 */
using FastEndpoints;

using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.System.Users.Users.DeleteUser;

public record DeleteUserCommand([FromRoute] Guid Id)
: ICommand<Result>;
