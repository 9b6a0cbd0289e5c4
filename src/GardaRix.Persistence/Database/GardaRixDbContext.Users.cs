/*
 * Adds the users, profiles, commission groups and permission sets to the shared context, each
 * mapped by its configuration class.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database;

public partial class GardaRixDbContext
{
    public DbSet<User> Users { get; set; }
    public DbSet<UserProfile> UserProfiles { get; set; }
    public DbSet<CommissionGroup> CommissionGroups { get; set; }
    public DbSet<PermissionGroup> PermissionGroups { get; set; }
    public DbSet<PermissionItem> PermissionItems { get; set; }
    public DbSet<PermissionProfile> PermissionProfiles { get; set; }
}
