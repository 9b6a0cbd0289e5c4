using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.GetAllPermissionItems;

/// <summary>
/// Query with no parameters that requests every permission item.
/// </summary>
public class GetAllPermissionItemsQuery : ICommand<IEnumerable<PermissionItem>>;
