/*
 * Imports a batch of serialised warehouse articles in one save. Each row is skipped when its id or
 * serial number already exists in the database. Otherwise its article, location and inbound stock
 * movement must exist, the serial number is copied onto that movement and onto the outbound
 * movement when one is given, and a new warehouse article is queued. The first missing reference
 * ends the whole import with a not-found result before anything is saved. Only when every row
 * passes is the batch added and saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.ImportUniqueArticles;

public class ImportUniqueArticlesCommandHandler(
    GardaRixDbContext database,
    IArticleRepository articleRepository,
    IWarehouseLocationRepository warehouseLocationRepository
) : ICommandHandler<ImportUniqueArticlesCommand, Result>
{
    private readonly GardaRixDbContext _database = database;
    private readonly IArticleRepository _articleRepository = articleRepository;
    private readonly IWarehouseLocationRepository _warehouseLocationRepository = warehouseLocationRepository;

    public async Task<Result> ExecuteAsync(
        ImportUniqueArticlesCommand command,
        CancellationToken ct
    )
    {
        var importedUniqueArticles = new List<WarehouseArticle>();
        foreach (var dto in command.Articles)
        {
            // A row counts as already imported when either its id or its serial number is found.
            // These checks only look at the database, so repeats inside the same batch are not
            // caught here.
            var uniqueArticleExists = await _database.WarehouseArticles.AnyAsync(wa => wa.Id == dto.Id, ct);
            if (!uniqueArticleExists)
            {
                uniqueArticleExists = await _database.WarehouseArticles.AnyAsync(wa => wa.SerialNumber == dto.SerialNumber, ct);
            }

            if (!uniqueArticleExists)
            {
                var articleExists = await _articleRepository.ExistsAsync(dto.ArticleId);
                // Returning here skips the `SaveChangesAsync` call below, so rows already queued
                // and movement edits are not saved by this call.
                if (!articleExists)
                    return Result.EntityNotFound("ArticleId", dto.ArticleId.ToString());


                var locationExists = await _warehouseLocationRepository.ExistsAsync(dto.WarehouseLocationId);
                if (!locationExists)
                    return Result.EntityNotFound("WarehouseLocationId", dto.WarehouseLocationId.ToString());  


                var movementExists = await _database.StockMovements.AnyAsync(m => m.Id == dto.InMovementId, ct);
                if (!movementExists)
                    return Result.EntityNotFound("StockMovement", dto.InMovementId.ToString());

                // `FindAsync` can return null only if the row vanished after the `AnyAsync` check.
                // The movement is tracked, so the serial-number change is written by the final
                // save.
                var movement = await _database.StockMovements.FindAsync([dto.InMovementId], ct);
                movement!.SerialNumber = dto.SerialNumber;

                // The outbound movement is optional. An id that matches no movement is ignored
                // without an error, unlike the inbound one.
                if (dto.OutMovementId.HasValue && await _database.StockMovements.AnyAsync(m => m.Id == dto.OutMovementId, ct))
                {
                    var movementOut = await _database.StockMovements.FindAsync([dto.OutMovementId], ct);
                    movementOut!.SerialNumber = dto.SerialNumber;
                }

                var articleUnique = new WarehouseArticle
                {
                    Id = dto.Id,
                    ArticleId = dto.ArticleId,
                    SerialNumber = dto.SerialNumber,
                    Status = (Domain.Enums.ArticleSerialNumberStatus)dto.Status,
                    WarehouseLocationId = dto.WarehouseLocationId,
                    Quantity = dto.Quantity,
                    CreatedAt = dto.CreatedAt ?? DateTime.Now,
                    UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                    CreatedBy = dto.CreatedBy ?? Guid.Empty,
                    UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                    CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                    UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                    Notes = dto.Notes
                };
                
                importedUniqueArticles.Add(articleUnique);
            }
        }

        // All new rows and the tracked movement edits are written in a single `SaveChangesAsync`.
        // If every row was skipped, the call still succeeds with nothing to insert.
        await _database.WarehouseArticles.AddRangeAsync(importedUniqueArticles, ct);
        await _database.SaveChangesAsync(ct);
        return Result.Success();
    }
}
