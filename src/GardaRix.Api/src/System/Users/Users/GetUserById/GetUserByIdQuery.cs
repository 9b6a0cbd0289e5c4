/*
 * Request for one user, with Id bound from the route's id segment.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.System.Users.Users.GetUserById;

public class GetUserByIdQuery : ICommand<User>
{
    [FromRoute]
    public Guid Id { get; set; }
}
