/*
 * Creates a terminal: the handler builds it through the entity's factory from the command's DTO,
 * adds it to the context and saves, then returns the new id. Any checks on the new terminal run
 * inside the factory, which gets the terminal repository plus a bundle of the other repositories.
 * A factory failure returns early, so nothing is added or saved.
 */
using FastEndpoints;

using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Terminals.AddTerminal;

public class AddTerminalCommandHandler(
    ITerminalRepository repository,
    GardaRixDbContext database,
    IPlaceRepository placeRepository,
    IInputReaderRepository inputReaderRepository,
    IPrinterRepository printerRepository,
    IPoleDisplayRepository poleDisplayRepository,
    IWeighingMachineRepository weighingMachineRepository)
    : ICommandHandler<AddTerminalCommand, Result<AddEntityResponse>>
{
    private readonly ITerminalRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;
    /// <summary>
    /// Bundles the five other injected repositories once per handler instance, so the factory takes
    /// them as one argument.
    /// </summary>
    private readonly TerminalReferences _terminalReferences = new(printerRepository, poleDisplayRepository,
        weighingMachineRepository, placeRepository, inputReaderRepository);

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddTerminalCommand command, CancellationToken cancellationToken = default)
    {
        var newTerminalResult = await Terminal.CreateAsync(command.ToDto(), _repository, _terminalReferences);
        if (newTerminalResult.IsFailure)
            return Result.Failure<AddEntityResponse>(newTerminalResult.Error);

        var newTerminal = newTerminalResult.Value;

        await _database.Terminals.AddAsync(newTerminal, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        // The response is returned as is and becomes the success value of
        // Result<AddEntityResponse> through its implicit conversion.
        return new AddEntityResponse(newTerminal.Id);
    }
}
