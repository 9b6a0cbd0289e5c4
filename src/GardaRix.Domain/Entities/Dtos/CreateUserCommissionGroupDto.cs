/*
 * New commission group: designation, commission value, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateUserCommissionGroupDto(string Designation, decimal Commission, string? Notes, bool? IsDeleted);
