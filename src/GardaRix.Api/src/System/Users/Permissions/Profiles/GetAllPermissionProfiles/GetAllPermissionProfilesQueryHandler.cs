/*
 * Answers the parameterless query by reading the whole PermissionProfiles set from the database
 * context, with no filtering, paging or included navigation data.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.GetAllPermissionProfiles {
  public class GetAllPermissionProfilesQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllPermissionProfilesQuery, IEnumerable<PermissionProfile>> {
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<PermissionProfile>> ExecuteAsync(GetAllPermissionProfilesQuery query, CancellationToken cancellationToken = default) {
      // AsNoTracking because the rows are only returned here, never modified or saved.
      var response = await _database.PermissionProfiles.AsNoTracking().ToListAsync(cancellationToken);
      return response;
    }
  }
}
