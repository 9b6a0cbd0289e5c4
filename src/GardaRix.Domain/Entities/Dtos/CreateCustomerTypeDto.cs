/*
 * New customer type: designation plus optional notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateCustomerTypeDto(string Designation, string? Notes, bool? IsDeleted);
