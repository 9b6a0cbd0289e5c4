/*
 * Defines a query with no parameters and its handler, which reads the whole permission group table
 * into a list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.GetAllPermissionGroups;

public class GetAllPermissionGroupsQuery : ICommand<IEnumerable<PermissionGroup>>;

public class GetAllPermissionGroupsQueryHandler : ICommandHandler<GetAllPermissionGroupsQuery, IEnumerable<PermissionGroup>>
{
  private readonly GardaRixDbContext _database;

  public GetAllPermissionGroupsQueryHandler(GardaRixDbContext database)
  {
    _database = database;
  }

  public async Task<IEnumerable<PermissionGroup>> ExecuteAsync(GetAllPermissionGroupsQuery query, CancellationToken cancellationToken = default)
  {
    // AsNoTracking leaves the rows untracked by the context, which suits results that are only
    // returned. No filter or ordering is applied here, so rows come back in whatever order the
    // database gives them.
    var PermissionGroups = await _database.PermissionGroups.AsNoTracking().ToListAsync(cancellationToken);

    return PermissionGroups;
  }
}
