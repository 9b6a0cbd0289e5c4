/*
 * Imports a batch of caller-supplied stock movements and keeps their ids. Each entry is checked
 * against the database in turn. Entries whose id already exists, or whose document detail is
 * missing, are skipped, while an unknown customer or article aborts the whole import. Accepted
 * entries are collected in memory and written with a single SaveChanges at the end, so an abort
 * leaves nothing saved.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.ImportStockMovements;

public class ImportStockMovementsCommandHandler(
    GardaRixDbContext database,
    ICustomerRepository customerRepository,
    IArticleRepository articleRepository,
    IDocumentDetailRepository documentDetailRepository) : ICommandHandler<ImportStockMovementsCommand, Result>
{
    private readonly GardaRixDbContext _database = database;
    private readonly ICustomerRepository _customerRepository = customerRepository;
    private readonly IArticleRepository _articleRepository = articleRepository;
    private readonly IDocumentDetailRepository _documentDetailRepository = documentDetailRepository;

    public async Task<Result> ExecuteAsync(ImportStockMovementsCommand command, CancellationToken ct)
    {
        List<StockMovement> importedMovements = [];

        foreach (ImportStockMovementDto dto in command.Movements)
        {
            // Already-imported ids are skipped rather than reported, so sending the same batch
            // again adds nothing new.
            bool exists = await _database.StockMovements.AnyAsync(m => m.Id == dto.Id);

            if (exists)
            {
                continue;
            }

            // The customer is optional, but an unknown customer that is given returns
            // EntityNotFound before anything is added, so earlier valid entries are dropped too.
            if (dto.CustomerId != null && !await _customerRepository.ExistsAsync(dto.CustomerId.Value))
            {
                return Result.EntityNotFound(nameof(dto.CustomerId), dto.CustomerId.ToString());
            }

            if (await _articleRepository.ExistsAsync(dto.ArticleId) == false)
            {
                return Result.EntityNotFound(nameof(dto.ArticleId), dto.ArticleId.ToString());
            }

            // Unlike the customer and article checks, a missing detail only skips this entry.
            if (dto.DetailId != null && await _documentDetailRepository.ExistsAsync(dto.DetailId.Value) == false)
            {
                continue;
            }

            StockMovement movement = new()
            {
                Id = dto.Id,
                CustomerId = dto.CustomerId,
                ArticleId = dto.ArticleId,
                SerialNumber = dto.SerialNumber,
                WarehouseLocationId = dto.WarehouseLocationId,
                DocumentNumber = dto.DocumentNumber,
                Quantity = dto.Quantity,
                Price = dto.Price,
                Date = dto.Date,
                DetailId = dto.DetailId,
                ExternalDocument = dto.ExternalDocument == null ? null : Convert.FromBase64String(dto.ExternalDocument),

                CreatedAt = dto.CreatedAt ?? DateTime.Now,
                UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                CreatedBy = dto.CreatedBy ?? Guid.Empty,
                UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                Notes = dto.Notes
            };

            importedMovements.Add(movement);
        }

        await _database.StockMovements.AddRangeAsync(importedMovements);
        await _database.SaveChangesAsync();

        return Result.Success();
    }
}
