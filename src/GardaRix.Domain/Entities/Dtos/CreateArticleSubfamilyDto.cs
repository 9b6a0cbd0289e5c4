/*
 * Input for a new subfamily under a required family id, with optional group and VAT ids.
 */
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities.Dtos;

public record CreateArticleSubfamilyDto(
    string Designation,
    Guid FamilyId,
    Guid? CommissionGroupId,
    Guid? DiscountGroupId,
    Guid? VatOnTableId,
    Guid? VatDirectSellingId,
    Button? Button,
    string? Notes,
    bool? IsDeleted);
