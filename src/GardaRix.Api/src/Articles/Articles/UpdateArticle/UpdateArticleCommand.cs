/*
 * Describes a change to one article: its id, marked to come from the route, and a nullable new
 * value for each field that can change. Being an ICommand<Result>, its handling answers only with
 * success or an error, never a value. GetUpdateArticleDto copies every value, nulls included, into
 * the UpdateArticleDto the domain works with.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Articles.UpdateArticle;

/// <summary>
/// The new values of an article; a value left out keeps the current one.
/// </summary>
public class UpdateArticleCommand : ICommand<Result>
{
    /// <summary>
    /// Unlike the New values, marked to be bound from the route; it picks the article and is not
    /// passed into the DTO.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }

    // New Values
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewCodeDealer { get; set; }
    public string? NewDesignation { get; set; }
    public Button? NewButton { get; set; }
    /// <summary>
    /// Each of the five price slots is sent on its own, so one price can change without resending
    /// the others.
    /// </summary>
    public ArticlePrice? NewPrice1 { get; set; }
    public ArticlePrice? NewPrice2 { get; set; }
    public ArticlePrice? NewPrice3 { get; set; }
    public ArticlePrice? NewPrice4 { get; set; }
    public ArticlePrice? NewPrice5 { get; set; }
    public bool? NewPriceWithVat { get; set; }
    public decimal? NewDiscount { get; set; }
    public decimal? NewDefaultQuantity { get; set; }
    public decimal? NewMinimumStock { get; set; }
    public float? NewTare { get; set; }
    public float? NewWeight { get; set; }
    public string? NewBarcode { get; set; }
    public bool? NewPVPVariable { get; set; }
    public bool? NewFavorite { get; set; }
    public bool? NewUseWeighingBalance { get; set; }
    public Guid? NewSubfamilyId { get; set; }
    public Guid? NewTypeId { get; set; }
    public Guid? NewClassId { get; set; }
    public Guid? NewMeasurementUnitId { get; set; }
    public Guid? NewSizeUnitId { get; set; }
    public Guid? NewCommissionGroupId { get; set; }
    public Guid? NewDiscountGroupId { get; set; }
    public Guid? NewVatOnTableId { get; set; }
    public Guid? NewVatDirectSellingId { get; set; }
    public Guid? NewVatExemptionReasonId { get; set; }
    public bool? NewIsComposed { get; set; }
    public bool? NewUniqueArticle { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Arguments are positional and many share a type, ten Guid? ids among them, so a swap the
    /// compiler cannot see would pass one value as another; keep this order in step with
    /// UpdateArticleDto's constructor.
    /// </summary>
    public UpdateArticleDto GetUpdateArticleDto() => new(
        NewOrder,
        NewCode,
        NewCodeDealer,
        NewDesignation,
        NewButton,
        NewPrice1,
        NewPrice2,
        NewPrice3,
        NewPrice4,
        NewPrice5,
        NewPriceWithVat,
        NewDiscount,
        NewDefaultQuantity,
        NewMinimumStock,
        NewTare,
        NewWeight,
        NewBarcode,
        NewPVPVariable,
        NewFavorite,
        NewUseWeighingBalance,
        NewSubfamilyId,
        NewTypeId,
        NewClassId,
        NewMeasurementUnitId,
        NewSizeUnitId,
        NewCommissionGroupId,
        NewDiscountGroupId,
        NewVatOnTableId,
        NewVatDirectSellingId,
        NewVatExemptionReasonId,
        NewIsComposed,
        NewUniqueArticle,
        NewNotes,
        IsDeleted);
}
