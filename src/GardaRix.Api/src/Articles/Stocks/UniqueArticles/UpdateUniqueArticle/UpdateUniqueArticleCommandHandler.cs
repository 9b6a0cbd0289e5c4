/*
 * Applies a partial update to a unique article, which is a warehouse article row that has a serial
 * number. A new serial number must be unused; it is then copied onto the article and onto its
 * latest positive-quantity stock movement. A non-null child list replaces the article's
 * compositions. All tracked changes are written by the one save at the end, so an early failure
 * return persists nothing.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.UpdateUniqueArticle;

public class UpdateUniqueArticleCommandHandler(GardaRixDbContext database) : ICommandHandler<UpdateUniqueArticleCommand, Result>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateUniqueArticleCommand command, CancellationToken cancellationToken = default)
    {
        // Rows without a serial number are not unique articles, so they get EntityNotFound just
        // like an unknown ID.
        var uniqueArticle = await _database.WarehouseArticles
            .FirstOrDefaultAsync(x => x.Id == command.Id && x.SerialNumber != null, cancellationToken);

        if (uniqueArticle == null) return Result.EntityNotFound(nameof(WarehouseArticle), command.Id.ToString());
        
        // A null serial leaves it unchanged, and resending the current serial skips the uniqueness
        // check, which would otherwise find the article itself.
        if (command.SerialNumber != null && command.SerialNumber != uniqueArticle.SerialNumber)
        {
            var serialNumberExists = await _database.WarehouseArticles
                .AnyAsync(x => x.SerialNumber == command.SerialNumber, cancellationToken);

            if (serialNumberExists) return Result.Conflict("Serial number already exists");
            
            // Only the newest inbound movement is renamed; with two positive movements for the old
            // serial, the older one keeps it.
            var latestMovement = await _database.StockMovements
                .Where(x => x.SerialNumber == uniqueArticle.SerialNumber && x.Quantity > 0)
                .OrderByDescending(x => x.CreatedAt)
                .FirstOrDefaultAsync(cancellationToken);

            if (latestMovement != null)
            {
                latestMovement.SerialNumber = command.SerialNumber;
            }

            uniqueArticle.SerialNumber = command.SerialNumber;
        }

        // Null keeps the existing compositions, while an empty list removes them all.
        if (command.ChildUniqueArticles != null)
        {
            var oldCompositions = await _database.UniqueArticleCompositions
                .Where(x => x.ParentId == command.Id)
                .ToListAsync(cancellationToken);
                
            _database.UniqueArticleCompositions.RemoveRange(oldCompositions);
            
            var newCompositions = command.ChildUniqueArticles.Select(childId => new UniqueArticleComposition
            {
                ParentId = command.Id,
                ChildId = childId
            });
            await _database.UniqueArticleCompositions.AddRangeAsync(newCompositions, cancellationToken);
        }

        await _database.SaveChangesAsync(cancellationToken);
        
        return Result.Success();
    }
}
