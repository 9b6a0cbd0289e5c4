/*
 * Reserves one table: the handler loads it by id, asks the entity to reserve itself and saves only
 * when that succeeds. A missing table or a refused reservation returns a failure result before
 * SaveChangesAsync, so nothing from that request is written.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Tables.ReserveTable;

using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Threading;
using System.Threading.Tasks;

public class ReserveTableCommandHandler : ICommandHandler<ReserveTableCommand, Result>
{
    private readonly GardaRixDbContext _database;

    public ReserveTableCommandHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<Result> ExecuteAsync(ReserveTableCommand command, CancellationToken ct)
    {
        var table = await _database.Tables
            .FirstOrDefaultAsync(t => t.Id == command.TableId, ct);
        
        if (table is null)
            return Result.EntityNotFound("Table", command.TableId.ToString());

        // The reservation rules live in the entity; the handler only relays its error.
        var result = table.Reserve();

        if (result.IsFailure)
            return Result.Failure(result.Error);

        await _database.SaveChangesAsync(ct);
        return Result.Success();
    }
}
