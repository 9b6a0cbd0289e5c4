/*
 * Input for a new article family: designation, optional group ids, button and notes.
 */
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities.Dtos;

public record CreateArticleFamilyDto(
    string Designation,
    Guid? CommissionGroupId,
    Guid? DiscountGroupId,
    Button? Button,
    string? Notes,
    bool? IsDeleted);
