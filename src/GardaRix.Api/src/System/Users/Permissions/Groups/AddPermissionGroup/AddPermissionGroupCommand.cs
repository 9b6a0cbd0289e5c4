/*
 * Carries the request fields for creating a permission group and packs them, in constructor order,
 * into the DTO that the domain factory takes.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.AddPermissionGroup;

public class AddPermissionGroupCommand : ICommand<Result<AddEntityResponse>>
{
  public string Designation { get; set; }
  public string? Notes { get; set; }
  public bool? IsDeleted { get; set; }

  public CreatePermissionGroupDto ToDto() => new
  (
    Designation,
    Notes,
    IsDeleted
  );
}
