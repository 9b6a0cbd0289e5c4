/*
 * Swaps a returned serial-numbered warehouse article for another one. It loads both articles by id
 * and fails with EntityNotFound if either is missing. It then marks the returned item for
 * reselling with quantity 1 and the replacement as sold with quantity 0. It adds a +1 and a -1
 * stock movement, both taking the customer and document of the returned item's earlier outgoing
 * movement, and saves everything together.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.ExchangeUniqueArticle;

public class ExchangeUniqueArticleCommandHandler : ICommandHandler<ExchangeUniqueArticleCommand, Result>
{
    private readonly GardaRixDbContext _database;
    public ExchangeUniqueArticleCommandHandler(GardaRixDbContext database)
    {
        _database = database;
    }
    
    public async Task<Result> ExecuteAsync(ExchangeUniqueArticleCommand command, CancellationToken cancellationToken = default)
    {
        // The returned article is checked first, so when both ids are unknown only the returned id
        // appears in the not-found result.
        var returnedArticle = await _database.WarehouseArticles.FirstOrDefaultAsync(x => x.Id == command.ReturnedArticleId, cancellationToken);
        if (returnedArticle is null)
        {
            return Result.EntityNotFound(nameof(WarehouseArticle), command.ReturnedArticleId.ToString());
        }
        
        
        var exchangeArticle = await _database.WarehouseArticles.FirstOrDefaultAsync(x => x.Id == command.ExchangeArticleId, cancellationToken);
        if (exchangeArticle is null)
        {
            return Result.EntityNotFound(nameof(WarehouseArticle), command.ExchangeArticleId.ToString());
        }
        
        // Finds an outgoing movement (negative quantity) with the same article and serial number.
        // If none exists, both new movements get a null customer and document number.
        var stockMovement = await _database.StockMovements.FirstOrDefaultAsync(x => x.ArticleId == returnedArticle.ArticleId 
                                                                                    && x.SerialNumber == returnedArticle.SerialNumber && x.Quantity < 0,  cancellationToken);
        
        
        // An inbound movement of one unit, placed at the returned article's own location.
        var customerReturnStockMovement = new StockMovement
        {
            CustomerId = stockMovement?.CustomerId,
            ArticleId = returnedArticle.ArticleId,
            DocumentNumber = stockMovement?.DocumentNumber,
            Quantity = 1, 
            SerialNumber = returnedArticle.SerialNumber,
            WarehouseLocationId = returnedArticle.WarehouseLocationId,
            Date = DateTime.Now,
        };
        
        // Both articles are tracked by the context, so these plain property changes are written by
        // the later SaveChangesAsync.
        returnedArticle.Status = ArticleSerialNumberStatus.ForReselling;
        returnedArticle.Quantity = 1;
        
        // Exchange article
        
        exchangeArticle.Status = ArticleSerialNumberStatus.Sold;
        exchangeArticle.Quantity = 0;
        
        // An outbound movement for the replacement unit, with the same customer and document as
        // the inbound one.
        var exchangeStockMovement = new StockMovement
        {
            CustomerId = stockMovement?.CustomerId,
            DocumentNumber = stockMovement?.DocumentNumber,
            ArticleId = exchangeArticle.ArticleId,
            Quantity = - 1, // movimento de saída
            SerialNumber = exchangeArticle.SerialNumber,
            WarehouseLocationId = exchangeArticle.WarehouseLocationId,
            Date = DateTime.Now,
        };
        
        await _database.StockMovements.AddRangeAsync([customerReturnStockMovement, exchangeStockMovement], cancellationToken);
        
        // A single save commits both article updates and both movements; nothing is written when a
        // not-found result returns earlier.
        await _database.SaveChangesAsync(cancellationToken);
        
        return Result.Success();
    }
}
