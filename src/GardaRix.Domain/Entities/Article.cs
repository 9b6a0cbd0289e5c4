/*
 * Models a sellable article and the two ways it is written: CreateAsync builds a new one from a
 * CreateArticleDto, and UpdateAsync changes an existing one from an UpdateArticleDto. Both first
 * ask ArticleReferences to confirm the referenced class, subfamily, type, units, groups and VAT
 * entries, and they stop with that error before touching any field. Creation then hands the
 * finished article to NumberAsync for its order and code. An update passes order, code,
 * designation, notes and deletion to UpdateCommonAsync before the article's own fields are
 * assigned. In updates a null value means keep the current one.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities;

/// <summary>
/// Each related entity is held as an id plus a navigation property; the methods here set only the
/// ids, never the navigations.
/// </summary>
public class Article : MasterDataEntity
{
    /// <summary>The article's code at its dealer (supplier).</summary>
    public string? CodeDealer { get; set; }
    /// <summary>
    /// Button and the five prices start as freshly constructed objects, so they are not null on an
    /// article built with new, including the one CreateAsync builds.
    /// </summary>
    public Button Button { get; set; } = new();
    public ArticlePrice Price1 { get; set; } = new();
    public ArticlePrice Price2 { get; set; } = new();
    public ArticlePrice Price3 { get; set; } = new();
    public ArticlePrice Price4 { get; set; } = new();
    public ArticlePrice Price5 { get; set; } = new();
    public bool PriceWithVat { get; set; }
    public decimal Discount { get; set; }
    public decimal DefaultQuantity { get; set; }
    public decimal MinimumStock { get; set; }
    public float? Tare { get; set; }
    public float? Weight { get; set; }
    public string? Barcode { get; set; }
    /// <summary>Whether the price is typed in at the point of sale.</summary>
    public bool PVPVariable { get; set; }
    public bool Favorite { get; set; }
    public bool UseWeighingBalance { get; set; }
    public Guid SubfamilyId { get; set; }
    public ArticleSubfamily? Subfamily { get; set; }
    public Guid TypeId { get; set; }
    public ArticleType? Type { get; set; }
    public Guid ClassId { get; set; }
    /// <summary>
    /// Declared non-null but initialised with null!, so it stays null until something assigns it;
    /// neither method here does.
    /// </summary>
    public ArticleClass Class { get; set; } = null!;
    public Guid MeasurementUnitId { get; set; }
    public MeasurementUnit? MeasurementUnit { get; set; }
    public Guid SizeUnitId { get; set; }
    public SizeUnit? SizeUnit { get; set; }
    public Guid? CommissionGroupId { get; set; }
    public CommissionGroup? CommissionGroup { get; set; }
    public Guid? DiscountGroupId { get; set; }
    public DiscountGroup? DiscountGroup { get; set; }
    public Guid? VatOnTableId { get; set; }
    public VatRate? VatOnTable { get; set; }
    public Guid? VatDirectSellingId { get; set; }
    public VatRate? VatDirectSelling { get; set; }
    public Guid? VatExemptionReasonId { get; set; }
    public VatExemptionReason? VatExemptionReason { get; set; }
    /// <summary>Whether the article is made of other articles (its compositions).</summary>
    public bool IsComposed { get; set; }
    /// <summary>Whether each unit is tracked by its own serial number.</summary>
    public bool UniqueArticle { get; set; }

    /// <summary>
    /// Builds an article with the next order and code; fails when a referenced entity does not
    /// exist or the designation is already in use.
    /// </summary>
    public static async Task<Result<Article>> CreateAsync(
        CreateArticleDto dto,
        IArticleRepository repository,
        ArticleReferences references,
        CancellationToken cancellationToken = default)
    {
        // Every id from the dto goes to one check, including the optional ones; a failure here
        // returns before any article is built or numbered.
        Result referencesResult = await references.CheckAsync(dto.ClassId, dto.SubfamilyId, dto.TypeId, dto.MeasurementUnitId,
                                                              dto.SizeUnitId, dto.CommissionGroupId, dto.VatOnTableId,
                                                              dto.VatDirectSellingId, dto.VatExemptionReasonId,
                                                              dto.DiscountGroupId, cancellationToken);
        if (referencesResult.IsFailure)
            return Result.Failure<Article>(referencesResult.Error);

        // A missing Button or price becomes a new object and a missing IsDeleted becomes false;
        // order and code are left for NumberAsync.
        var article = new Article
        {
            CodeDealer = dto.CodeDealer,
            Designation = dto.Designation,
            Button = dto.Button ?? new(),
            Price1 = dto.Price1 ?? new(),
            Price2 = dto.Price2 ?? new(),
            Price3 = dto.Price3 ?? new(),
            Price4 = dto.Price4 ?? new(),
            Price5 = dto.Price5 ?? new(),
            PriceWithVat = dto.PriceWithVat,
            Discount = dto.Discount,
            DefaultQuantity = dto.DefaultQuantity,
            MinimumStock = dto.MinimumStock,
            Tare = dto.Tare,
            Weight = dto.Weight,
            Barcode = dto.Barcode,
            PVPVariable = dto.PVPVariable,
            Favorite = dto.Favorite,
            UseWeighingBalance = dto.UseWeighingBalance,
            SubfamilyId = dto.SubfamilyId,
            TypeId = dto.TypeId,
            ClassId = dto.ClassId,
            MeasurementUnitId = dto.MeasurementUnitId,
            SizeUnitId = dto.SizeUnitId,
            CommissionGroupId = dto.CommissionGroupId,
            DiscountGroupId = dto.DiscountGroupId,
            VatOnTableId = dto.VatOnTableId,
            VatDirectSellingId = dto.VatDirectSellingId,
            VatExemptionReasonId = dto.VatExemptionReasonId,
            IsComposed = dto.IsComposed,
            UniqueArticle = dto.UniqueArticle,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // Numbering runs last, on the finished article; its failure, such as a designation already
        // in use, is returned instead of the article.
        Result numbered = await article.NumberAsync(repository, cancellationToken);
        // On success the article converts implicitly to a successful Result<Article>.
        return numbered.IsFailure ? Result.Failure<Article>(numbered.Error) : article;
    }

    /// <summary>
    /// Applies the given values; fails when a new reference does not exist or the new code or
    /// designation belongs to another article.
    /// </summary>
    public async Task<Result> UpdateAsync(
        UpdateArticleDto dto,
        IArticleRepository repository,
        ArticleReferences references,
        CancellationToken cancellationToken = default)
    {
        // The New* ids are checked, not the current ones; a failure returns before any field
        // changes.
        Result referencesResult = await references.CheckAsync(dto.NewClassId, dto.NewSubfamilyId, dto.NewTypeId,
                                                              dto.NewMeasurementUnitId, dto.NewSizeUnitId,
                                                              dto.NewCommissionGroupId, dto.NewVatOnTableId,
                                                              dto.NewVatDirectSellingId, dto.NewVatExemptionReasonId,
                                                              dto.NewDiscountGroupId, cancellationToken);
        if (referencesResult.IsFailure)
            return referencesResult;

        // Order, code, designation, notes and deletion go through the shared UpdateCommonAsync,
        // which also reports code and designation conflicts; the fields below are assigned only
        // after it succeeds.
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // From here on each field keeps its current value when the dto value is null, so a
        // nullable field such as Tare, Barcode or CommissionGroupId cannot be cleared through this
        // method.
        CodeDealer = dto.NewCodeDealer ?? CodeDealer;
        // The Button object itself is kept and edited in place; each of its three parts follows
        // the same null-means-keep rule.
        if (dto.NewButton is not null)
        {
            // The image is changed through its own route, so a new label keeps the current image.
            Button.Label = dto.NewButton.Label ?? Button.Label;
            Button.Image = dto.NewButton.Image ?? Button.Image;
            Button.ImageExtension = dto.NewButton.ImageExtension ?? Button.ImageExtension;
        }
        // A supplied price replaces the whole ArticlePrice object; its parts are not merged with
        // the current price's parts.
        Price1 = dto.NewPrice1 ?? Price1;
        Price2 = dto.NewPrice2 ?? Price2;
        Price3 = dto.NewPrice3 ?? Price3;
        Price4 = dto.NewPrice4 ?? Price4;
        Price5 = dto.NewPrice5 ?? Price5;
        PriceWithVat = dto.NewPriceWithVat ?? PriceWithVat;
        Discount = dto.NewDiscount ?? Discount;
        DefaultQuantity = dto.NewDefaultQuantity ?? DefaultQuantity;
        MinimumStock = dto.NewMinimumStock ?? MinimumStock;
        Tare = dto.NewTare ?? Tare;
        Weight = dto.NewWeight ?? Weight;
        Barcode = dto.NewBarcode ?? Barcode;
        PVPVariable = dto.NewPVPVariable ?? PVPVariable;
        Favorite = dto.NewFavorite ?? Favorite;
        UseWeighingBalance = dto.NewUseWeighingBalance ?? UseWeighingBalance;
        // Only the ids change; the matching navigation properties such as Subfamily and Type are
        // left as they were.
        SubfamilyId = dto.NewSubfamilyId ?? SubfamilyId;
        TypeId = dto.NewTypeId ?? TypeId;
        ClassId = dto.NewClassId ?? ClassId;
        MeasurementUnitId = dto.NewMeasurementUnitId ?? MeasurementUnitId;
        SizeUnitId = dto.NewSizeUnitId ?? SizeUnitId;
        CommissionGroupId = dto.NewCommissionGroupId ?? CommissionGroupId;
        DiscountGroupId = dto.NewDiscountGroupId ?? DiscountGroupId;
        VatOnTableId = dto.NewVatOnTableId ?? VatOnTableId;
        VatDirectSellingId = dto.NewVatDirectSellingId ?? VatDirectSellingId;
        VatExemptionReasonId = dto.NewVatExemptionReasonId ?? VatExemptionReasonId;
        IsComposed = dto.NewIsComposed ?? IsComposed;
        UniqueArticle = dto.NewUniqueArticle ?? UniqueArticle;

        // Success means every change has been applied to this instance.
        return Result.Success();
    }
}
