/*
 * Request carrying the route Guid of the user whose permission tokens are wanted.
 */
using FastEndpoints;

using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.System.Users.Users.GetUserPermissions;

public class GetUserPermissionsQuery : ICommand<IEnumerable<string>>
{
    [FromRoute]
    public Guid Id { get; set; }
}
