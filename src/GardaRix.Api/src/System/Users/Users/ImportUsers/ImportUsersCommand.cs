/*
 * Request body of the user import: the users to add.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Users.ImportUsers;

public record ImportUsersCommand : ICommand<Result>
{
    public List<ImportUserDto> Users { get; set; } = null!;
}
