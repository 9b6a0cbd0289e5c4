/*
 * Updates one terminal: it loads the entity by the command's Id and hands the command's update
 * data to the entity's UpdateAsync, along with the repository and the grouped device references.
 * It saves only if that update succeeds. A missing terminal yields an entity-not-found result
 * carrying the Id as text, and a failed update returns its error without saving.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Terminals.UpdateTerminal;

/// <summary>
/// Handler for processing terminal update commands
/// </summary>
public class UpdateTerminalCommandHandler(
    ITerminalRepository repository,
    GardaRixDbContext database,
    IPrinterRepository PrinterRepository,
    IPoleDisplayRepository PoleDisplayRepository,
    IWeighingMachineRepository WeighingMachineRepository,
    IPlaceRepository PlaceRepository,
    IInputReaderRepository InputReaderRepository)
    : ICommandHandler<UpdateTerminalCommand, Result>
{
    /// <summary>
    /// This is the same repository bundle the import handler builds, passed to UpdateAsync with
    /// each update.
    /// </summary>
    private readonly TerminalReferences _terminalReferences = new(PrinterRepository,
                                                                  PoleDisplayRepository,
                                                                  WeighingMachineRepository,
                                                                  PlaceRepository,
                                                                  InputReaderRepository);

    /// <summary>
    /// Executes the terminal update command
    /// </summary>
    public async Task<Result> ExecuteAsync(UpdateTerminalCommand command, CancellationToken cancellationToken = default)
    {
        Terminal? entity = await database.Terminals
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
        if (entity == null)
        {
            return Result.EntityNotFound<Terminal>(command.Id.ToString());
        }
        Result updateResult = await entity.UpdateAsync(command.GetUpdateTerminalDto(), repository, _terminalReferences);
        if (updateResult.IsFailure)
        {
            return Result.Failure(updateResult.Error);
        }
        // This line is reached only when UpdateAsync succeeded, and it is the only place this
        // handler writes to the database.
        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
