/*
 * New movement type: designation, VAT direct selling flag, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateMovementTypeDto(string Designation, bool VatDirectSelling, string? Notes, bool? IsDeleted);
