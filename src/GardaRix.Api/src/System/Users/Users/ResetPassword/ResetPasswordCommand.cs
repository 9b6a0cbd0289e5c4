/*
 * Request to change a user's password. The user ID is bound from the route, and the old and new
 * passwords come with the request.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.System.Users.Users.Authentication.Login;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Services;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.System.Users.Users.ResetPassword;

public record ResetPasswordCommand : ICommand<Domain.Results.Result>
{
    [FromRoute]
    public Guid UserId { get; set; }
    public string OldPassword { get; set; } = null!;
    public string NewPassword { get; set; } = null!;
}
