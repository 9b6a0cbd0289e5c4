/*
 * Imports ticket lines from another system. Incoming lines whose id is already stored are skipped.
 * Each remaining line must point at an existing ticket and article before it becomes an
 * OrderDetail. All new details are added and saved together at the end, so a batch either saves
 * every new line or none.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Orders.ImportOrderDetails;

public class ImportOrderDetailsCommandHandler(
    GardaRixDbContext database,
    ITicketRepository ticketRepository,
    IArticleRepository articleRepository) : ICommandHandler<ImportOrderDetailsCommand, Result>
{
    public async Task<Result> ExecuteAsync(ImportOrderDetailsCommand command, CancellationToken cancellationToken = default)
    {
        var importedDetails = new List<OrderDetail>(command.OrderDetails.Count);

        foreach (ImportOrderDetailDto dto in command.OrderDetails)
        {
            // Already stored ids are skipped rather than failing, so re-sending a batch only adds
            // the lines not yet saved.
            if (await database.OrderDetails.AnyAsync(x => x.Id == dto.Id, cancellationToken))
            {
                continue;
            }

            // The first missing ticket or article ends the import with EntityNotFound before
            // anything is saved, discarding lines already prepared in this batch.
            if (!await ticketRepository.ExistsAsync(dto.TicketId, cancellationToken))
            {
                return Result.EntityNotFound(nameof(Ticket), dto.TicketId.ToString());
            }

            if (!await articleRepository.ExistsAsync(dto.ArticleId, cancellationToken))
            {
                return Result.EntityNotFound(nameof(Article), dto.ArticleId.ToString());
            }

            // Missing values fall back: designation to an empty string, CreatedAt to local now,
            // CreatedBy and CreatedWhere to Guid.Empty.
            importedDetails.Add(new OrderDetail
            {
                Id = dto.Id,
                TicketId = dto.TicketId,
                ArticleId = dto.ArticleId,
                Designation = dto.Designation ?? string.Empty,
                Quantity = dto.Quantity,
                Unit = dto.Unit,
                Price = dto.Price,
                Discount = dto.Discount,
                Vat = dto.Vat,
                VatExemptionReasonId = dto.VatExemptionReasonId,
                Notes = dto.Notes,
                CreatedAt = dto.CreatedAt ?? DateTime.Now,
                CreatedBy = dto.CreatedBy ?? Guid.Empty,
                CreatedWhere = dto.CreatedWhere ?? Guid.Empty
            });
        }

        // One SaveChangesAsync writes every prepared line at once; an empty or fully skipped batch
        // still returns Success.
        await database.OrderDetails.AddRangeAsync(importedDetails, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
