using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of an article; a null member keeps the current value.
/// </summary>
public record UpdateArticleDto(
    uint? NewOrder,
    string? NewCode,
    string? NewCodeDealer,
    string? NewDesignation,
    Button? NewButton,
    ArticlePrice? NewPrice1,
    ArticlePrice? NewPrice2,
    ArticlePrice? NewPrice3,
    ArticlePrice? NewPrice4,
    ArticlePrice? NewPrice5,
    bool? NewPriceWithVat,
    decimal? NewDiscount,
    decimal? NewDefaultQuantity,
    decimal? NewMinimumStock,
    float? NewTare,
    float? NewWeight,
    string? NewBarcode,
    bool? NewPVPVariable,
    bool? NewFavorite,
    bool? NewUseWeighingBalance,
    Guid? NewSubfamilyId,
    Guid? NewTypeId,
    Guid? NewClassId,
    Guid? NewMeasurementUnitId,
    Guid? NewSizeUnitId,
    Guid? NewCommissionGroupId,
    Guid? NewDiscountGroupId,
    Guid? NewVatOnTableId,
    Guid? NewVatDirectSellingId,
    Guid? NewVatExemptionReasonId,
    bool? NewIsComposed,
    bool? NewUniqueArticle,
    string? NewNotes,
    bool? IsDeleted);
