/*
 * New discount group: designation plus optional notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateDiscountGroupDto(string Designation, string? Notes, bool? IsDeleted);
