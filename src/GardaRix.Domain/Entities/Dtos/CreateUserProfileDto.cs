/*
 * New user profile with optional access password, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateUserProfileDto(string Designation, string? AccessPassword, string? Notes, bool? IsDeleted);
