/*
 * Records a batch of stock movements for one customer and updates warehouse stock to match,
 * committing everything in one save. ExecuteAsync first runs ValidateExistenceAsync over the whole
 * command, then for each item checks the serial number, builds a StockMovement and updates
 * warehouse stock. A positive serialized item adds a new WarehouseArticle, a non-positive one
 * marks an existing row and its composed children sold, and a located item without a serial
 * adjusts or creates a quantity row. New rows gather in two handler lists and are added to the
 * context after the loop. Any failure returns before SaveChangesAsync is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using FluentValidation;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.AddStockMovement;

/// <summary>
/// Header values (supplier, date, document number, notes, external document) are copied onto every
/// movement built from Items.
/// </summary>
public class AddStockMovementCommand : ICommand<Result>
{
    public Guid SupplierId { get; set; }
    public DateTime Date { get; set; }
    public string DocumentNumber { get; set; }
    /// <summary>
    /// Expected as Base64 text; it is decoded into bytes for each created movement.
    /// </summary>
    public string ExternalDocument { get; set; }
    public string Notes { get; set; }
    public IEnumerable<StockMovementItem> Items { get; set; }
}

public class AddArticlesStockCommandHandler : ICommandHandler<AddStockMovementCommand, Result>
{
    private readonly GardaRixDbContext _database;
    private readonly IArticleRepository _articleRepository;
    private readonly ICustomerRepository _customerRepository;
    private readonly IWarehouseLocationRepository _warehouseLocationRepository;

    /// <summary>
    /// Collects movements during ExecuteAsync, including the extra child movements
    /// SellUniqueArticleAsync appends; added to the context only after the item loop.
    /// </summary>
    private readonly List<StockMovement> _stockMovements = [];
    /// <summary>
    /// Holds only newly created warehouse rows; existing rows are changed in place through the
    /// context's tracking instead.
    /// </summary>
    private readonly List<WarehouseArticle> _warehouseArticles = [];

    public AddArticlesStockCommandHandler(GardaRixDbContext database,
        IArticleRepository articleRepository,
        ICustomerRepository customerRepository,
        IWarehouseLocationRepository warehouseLocationRepository)
    {
        _database = database;
        _articleRepository = articleRepository;
        _customerRepository = customerRepository;
        _warehouseLocationRepository = warehouseLocationRepository;
    }

    public async Task<Result> ExecuteAsync(AddStockMovementCommand command, CancellationToken ct)
    {
        // All references are checked before any entity is built, so one missing article, location
        // or child fails the whole command.
        var validationResult = await ValidateExistenceAsync(command, ct);
        if (validationResult.IsFailure) return validationResult;

        foreach (var stockItem in command.Items)
        {

            if (stockItem.HasSerialNumber)
            {
                // The lookup has no status filter, so a serial number already marked Sold still
                // counts as existing.
                var isExistingSerialNumber = await _database.WarehouseArticles.AnyAsync(x => x.SerialNumber == stockItem.SerialNumber, ct);

                // Incoming serialized stock must be new and outgoing stock must already exist; a
                // quantity of zero passes both checks and is handled as a sale below.
                if (stockItem.Quantity > 0 && isExistingSerialNumber)
                {
                    return Result.InvalidOperation($"Serial number {stockItem.SerialNumber} already exists");
                }

                if (stockItem.Quantity < 0 && !isExistingSerialNumber)
                {
                    return Result.InvalidOperation($"Serial number {stockItem.SerialNumber} does not exist");
                }
            }

            // Example: an item with quantity -1 and serial S under document D yields a movement
            // with Quantity -1, SerialNumber S and DocumentNumber D; Convert.FromBase64String
            // throws on malformed text.
            var stockMovement = new StockMovement
            {
                ArticleId = stockItem.ArticleId,
                Notes = command.Notes,
                CustomerId = command.SupplierId,
                Quantity = stockItem.Quantity,
                Date = command.Date,
                WarehouseLocationId = stockItem.WarehouseLocationId,
                SerialNumber = stockItem.SerialNumber,
                Price = stockItem.Price,
                DocumentNumber = command.DocumentNumber,
                ExternalDocument = command.ExternalDocument is not null ? Convert.FromBase64String(command.ExternalDocument) : null,
            };

            _stockMovements.Add(stockMovement);

            // Items with neither a serial number nor a location only get a movement record and no
            // warehouse row is touched.
            if (stockItem.HasSerialNumber)
            {
                if (stockItem.Quantity > 0)
                {
                    AddUniqueArticleToWarehouse(stockItem);
                }
                else
                {
                    await SellUniqueArticleAsync(stockItem, stockMovement, ct);
                }
            }
            else if (stockItem.HasLocation)
            {
                // NOTE: WarehouseArticle.SerialNumber is nullable in database
                var warehouseArticle = await _database.WarehouseArticles.Where(x => x.ArticleId == stockItem.ArticleId && x.WarehouseLocationId == stockItem.WarehouseLocationId && x.SerialNumber == null).FirstOrDefaultAsync(ct);

                // Item with quantity
                if (warehouseArticle is null)
                {
                    // No untracked row exists for this article and location, so a new row starts
                    // at the item quantity, even if it is negative.
                    AddNormalArticleToWarehouse(stockItem);
                }
                else
                {
                    // Example: an existing row of 3 with an item of 5 becomes 8, and an item of -2
                    // leaves 1; the change is saved through tracking.
                    warehouseArticle.Quantity += stockItem.Quantity;
                }
            }
        }

        // Tracked edits made in the loop (quantities, Sold status) and the compositions added in
        // AddUniqueArticleToWarehouse are also pending and go out with this save.
        await _database.StockMovements.AddRangeAsync(_stockMovements, ct);
        await _database.WarehouseArticles.AddRangeAsync(_warehouseArticles, ct);

        // EF Core applies all pending inserts and updates in this one call, which by default runs
        // inside a single transaction.
        await _database.SaveChangesAsync(ct);

        return Result.Success();
    }

    /// <summary>
    /// Checks the customer first, then each item in order, and returns the first EntityNotFound it
    /// meets.
    /// </summary>
    private async Task<Result> ValidateExistenceAsync(AddStockMovementCommand command, CancellationToken ct = default)
    {
        var customerExists = await _customerRepository.ExistsAsync(command.SupplierId, ct);
        if (!customerExists) return Result.EntityNotFound(nameof(Customer), command.SupplierId.ToString());

        foreach (var stockItem in command.Items)
        {
            var articleExists = await _articleRepository.ExistsAsync(stockItem.ArticleId, ct);
            if (!articleExists) return Result.EntityNotFound(nameof(Article), stockItem.ArticleId.ToString());

            if (stockItem.HasLocation)
            {
                var warehouseLocationExists = await _warehouseLocationRepository.ExistsAsync(stockItem.WarehouseLocationId.Value);
                if (!warehouseLocationExists) return Result.EntityNotFound(nameof(WarehouseLocation), stockItem.WarehouseLocationId.ToString());
            }

            if (stockItem.ChildUniqueArticles is not null)
            {
                foreach (var childArticleId in stockItem.ChildUniqueArticles)
                {
                    // A child must be a serialized warehouse row; only its existence is checked,
                    // not its status.
                    var childArticleExists = await _database.WarehouseArticles.AnyAsync(x => x.Id == childArticleId && x.SerialNumber != null, ct);
                    if (!childArticleExists) return Result.EntityNotFound(nameof(WarehouseArticle), childArticleId.ToString());
                }
            }
        }

        return Result.Success();
    }

    /// <summary>
    /// Used for located items without a serial number; relies on HasLocation having been true so
    /// WarehouseLocationId.Value is set.
    /// </summary>
    private void AddNormalArticleToWarehouse(StockMovementItem stockItem)
    {
        var newWarehouseArticle = new WarehouseArticle
        {
            ArticleId = stockItem.ArticleId,
            WarehouseLocationId = stockItem.WarehouseLocationId.Value,
            Quantity = stockItem.Quantity,
            Status = ArticleSerialNumberStatus.InStock
        };

        _warehouseArticles.Add(newWarehouseArticle);
    }

    /// <summary>
    /// FirstAsync throws if no row carries the serial number. The parent row is zeroed and set to
    /// Sold. Each composed child gets its own -1 movement, reusing the parent's customer, date,
    /// notes and documents but no price, and is zeroed and set to Sold as well. The child entities
    /// come back tracked, so these edits are saved with the command.
    /// </summary>
    private async Task SellUniqueArticleAsync(StockMovementItem stockItem, StockMovement parentStockMovement, CancellationToken ct)
    {
        var warehouseArticle = await _database.WarehouseArticles.Where(x => x.SerialNumber == stockItem.SerialNumber).FirstAsync(ct);
        warehouseArticle.Quantity = 0;
        warehouseArticle.Status = ArticleSerialNumberStatus.Sold;

        var childUniqueArticles = await _database.UniqueArticleCompositions.Where(x => x.ParentId == warehouseArticle.Id).Select(x => x.Child!).ToListAsync(ct);

        foreach (var childArticle in childUniqueArticles)
        {
            // Create stock movement for each child article
            var childeStockMovement = new StockMovement
            {
                ArticleId = childArticle!.ArticleId,
                Notes = parentStockMovement.Notes,
                CustomerId = parentStockMovement.CustomerId,
                Quantity = -1,
                Date = parentStockMovement.Date,
                WarehouseLocationId = childArticle.WarehouseLocationId,
                SerialNumber = childArticle.SerialNumber,
                DocumentNumber = parentStockMovement.DocumentNumber,
                ExternalDocument = parentStockMovement.ExternalDocument,
            };

            _stockMovements.Add(childeStockMovement);

            childArticle.Quantity = 0;
            childArticle.Status = ArticleSerialNumberStatus.Sold;
        }
    }

    /// <summary>
    /// The validator requires a location and a quantity of 1 for positive serialized items, so the
    /// row always starts at 1. Compositions point at the new row through the Parent navigation, and
    /// each ChildId is a serialized WarehouseArticle Id confirmed by ValidateExistenceAsync.
    /// </summary>
    private void AddUniqueArticleToWarehouse(StockMovementItem stockItem)
    {
        var newWarehouseArticle = new WarehouseArticle
        {
            ArticleId = stockItem.ArticleId,
            SerialNumber = stockItem.SerialNumber,
            WarehouseLocationId = stockItem.WarehouseLocationId.Value,
            Quantity = 1,
            Status = ArticleSerialNumberStatus.InStock
        };

        if (stockItem.ChildUniqueArticles is not null && stockItem.ChildUniqueArticles.Any())
        {
            _database.UniqueArticleCompositions.AddRange(
                stockItem.ChildUniqueArticles.Select(x => new UniqueArticleComposition
                {
                    Parent = newWarehouseArticle,
                    ParentId = newWarehouseArticle.Id,
                    ChildId = x
                }));
        }

        _warehouseArticles.Add(newWarehouseArticle);
    }
}
