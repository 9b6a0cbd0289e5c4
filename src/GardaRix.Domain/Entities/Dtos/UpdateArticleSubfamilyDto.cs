using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a subfamily; a null member keeps the current value.
/// </summary>
public record UpdateArticleSubfamilyDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    Guid? NewFamilyId,
    Guid? NewCommissionGroupId,
    Guid? NewDiscountGroupId,
    Guid? NewVatOnTableId,
    Guid? NewVatDirectSellingId,
    Button? NewButton,
    string? NewNotes,
    bool? IsDeleted);
