/*
 * Parameterless command whose handler returns all users with their related data.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Users.GetAllUsers;

public class GetAllUsersQuery : ICommand<IEnumerable<User>>
{
}
