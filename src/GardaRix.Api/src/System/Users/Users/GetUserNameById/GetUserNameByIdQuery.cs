/*
 * Request bound to a route Guid; its handler returns only that user's name.
 */
using FastEndpoints;

using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.System.Users.Users.GetUserNameById;

public class GetUserNameByIdQuery : ICommand<string>
{
    [FromRoute]
    public Guid Id { get; set; }
}
