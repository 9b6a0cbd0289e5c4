/*
 * New permission group: designation plus optional notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePermissionGroupDto(string Designation, string? Notes, bool? IsDeleted);
