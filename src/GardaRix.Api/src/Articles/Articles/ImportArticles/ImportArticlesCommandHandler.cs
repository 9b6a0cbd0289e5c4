using FastEndpoints;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Articles.ImportArticles;

public sealed record ImportArticleDto : ImportEntityDto
{
    public Guid ClassId { get; set; }
    public Guid SubfamilyId { get; set; }
    public Guid TypeId { get; set; }
    public Guid MeasurementUnitId { get; set; }
    public Guid SizeUnitId { get; set; }
    public Guid? CommissionGroupId { get; set; }
    public Guid? DiscountGroupId { get; set; }
    public Guid? VatOnTableId { get; set; }
    public Guid VatDirectSellingId { get; set; }
    public Guid? VatExemptionReasonId { get; set; }
    public string CodeDealer { get; set; }
    public bool PriceWithVat { get; set; }
    public decimal Discount { get; set; }
    public decimal DefaultQuantity { get; set; }
    public decimal MinimumStock { get; set; }
    public float? Tare { get; set; }
    public float? Weight { get; set; }
    public string Barcode { get; set; }
    public bool PVPVariable { get; set; }
    public bool Favorite { get; set; }
    public bool UseWeighingBalance { get; set; }
    public bool IsComposed { get; set; }
    public bool UniqueArticle { get; set; }
    public Domain.ValueObjects.Button Button { get; set; }
    public Domain.ValueObjects.ArticlePrice Price1 { get; set; }
    public Domain.ValueObjects.ArticlePrice Price2 { get; set; }
    public Domain.ValueObjects.ArticlePrice Price3 { get; set; }
    public Domain.ValueObjects.ArticlePrice Price4 { get; set; }
    public Domain.ValueObjects.ArticlePrice Price5 { get; set; }

    /// <summary>
    /// Id, Code and Order are left out because CreateArticleDto does not take them; the handler
    /// copies them onto the built article afterwards.
    /// </summary>
    public Domain.Entities.Dtos.CreateArticleDto ToCreateArticleDto() => new(CodeDealer,
        Designation,
        Button,
        Price1,
        Price2,
        Price3,
        Price4,
        Price5,
        PriceWithVat,
        Discount,
        DefaultQuantity,
        MinimumStock,
        Tare,
        Weight,
        Barcode,
        PVPVariable,
        Favorite,
        UseWeighingBalance,
        SubfamilyId,
        TypeId,
        ClassId,
        MeasurementUnitId,
        SizeUnitId,
        CommissionGroupId,
        DiscountGroupId,
        VatOnTableId,
        VatDirectSellingId,
        VatExemptionReasonId,
        IsComposed,
        UniqueArticle,
        Notes,
        IsDeleted);
}

public record ImportArticlesCommand : ICommand<Result>
{
    /// <summary>
    /// A null list fails at the first access of Count; an empty list saves nothing and succeeds.
    /// </summary>
    public List<ImportArticleDto> Articles { get; set; } = default!;
}

public class ImportArticlesCommandHandler : ICommandHandler<ImportArticlesCommand, Result>
{
    private readonly IArticleRepository _articleRepository;
    private readonly GardaRixDbContext _database;
    private readonly ArticleReferences _articleDependencies;

    public ImportArticlesCommandHandler(IArticleRepository articleRepository,
        IArticleClassRepository articleClassRepository,
        IArticleSubfamilyRepository articleSubfamilyRepository,
        IArticleTypeRepository articleTypeRepository,
        IMeasurementUnitRepository measurementUnitRepository,
        ISizeUnitRepository sizeUnitRepository,
        ICommissionGroupRepository commissionGroupRepository,
        IVatRateRepository vatRateRepository,
        IVatExemptionReasonRepository vatExemptionReasonRepository,
        IDiscountGroupRepository discountGroupRepository,
        GardaRixDbContext database)
    {
        _articleRepository = articleRepository;
        _database = database;
        // The reference repositories are bundled once per handler so Article.CreateAsync can check
        // each referenced class, subfamily, VAT rate and group.
        _articleDependencies = new ArticleReferences(articleClassRepository,
            articleSubfamilyRepository,
            articleTypeRepository,
            measurementUnitRepository,
            sizeUnitRepository,
            commissionGroupRepository,
            vatRateRepository,
            vatExemptionReasonRepository,
            discountGroupRepository);
    }

    public async Task<Result> ExecuteAsync(ImportArticlesCommand command, CancellationToken cancellationToken = default)
    {
        // Capacity is the batch size, the upper bound when no record already exists.
        List<Article> importedArticles = new(command.Articles.Count);

        foreach (ImportArticleDto dto in command.Articles)
        {
            // A record whose Id already exists is skipped silently, without update or error; only
            // new records are validated.
            bool exists = await _articleRepository.ExistsAsync(dto.Id, cancellationToken);

            if (!exists)
            {
                Result<Article> importedArticle = await Article.CreateAsync(dto.ToCreateArticleDto(), _articleRepository, _articleDependencies);
                // The import stops at the first invalid record and returns its error; later
                // records are not checked.
                if (importedArticle.IsFailure)
                    return Result.Failure(importedArticle.Error);

                Article imported = importedArticle.Value;

                // Id, Order and Code are set after Article.CreateAsync so the imported row keeps
                // the identifier, order and code from the source rather than what CreateAsync
                // assigned; a missing Order keeps the order CreateAsync assigned, and Code is
                // dereferenced with ! and must be present on every new record.
                imported.Id = dto.Id;
                imported.Order = dto.Order ?? imported.Order;
                imported.Code = dto.Code!;

                importedArticles.Add(imported);
            }
        }

        // Nothing is added to the context until every record has passed, so a failure partway
        // returns before any article is saved and the batch is stored whole or not at all.
        await _database.Articles.AddRangeAsync(importedArticles, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
