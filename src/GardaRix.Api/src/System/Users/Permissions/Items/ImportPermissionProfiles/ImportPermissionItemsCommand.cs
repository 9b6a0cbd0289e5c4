using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.ImportPermissionProfiles;

/// <summary>
/// Represents a command to import one or multiple permission items into the system.
/// This command encapsulates all necessary data required to create or update permission items in bulk.
/// </summary>
public record ImportPermissionItemsCommand : ICommand<Result>
{
    /// <summary>
    /// The validator rejects a null or empty list, and each element is then checked on its own for
    /// its required fields.
    /// </summary>
    public List<ImportPermissionItemDto> PermissionItems { get; set; }
}
