/*
 * Loads the table named in the route with change tracking on, asks the entity to free itself, and
 * saves only when that succeeds. A missing table or a failed Free comes back as a failed Result,
 * and nothing is written to the database.
 */
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Tables.FreeTable;

/// <summary>
/// Handler for processing FreeTableCommand requests.
/// </summary>
public class FreeTableCommandHandler(GardaRixDbContext database) : ICommandHandler<FreeTableCommand, Result>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(FreeTableCommand command, CancellationToken ct)
    {
        var table = await _database.Tables.FirstOrDefaultAsync(t => t.Id == command.TableId, ct);

        if (table is null)
        {
            return Result.EntityNotFound(nameof(Table), command.TableId.ToString());
        }

        // Free reports a refusal as a Result rather than throwing, and its Error is passed on
        // unchanged.
        var result = table.Free();

        if (result.IsFailure)
        {
            return Result.Failure(result.Error);
        }

        await _database.SaveChangesAsync(ct);

        return Result.Success();
    }
}
