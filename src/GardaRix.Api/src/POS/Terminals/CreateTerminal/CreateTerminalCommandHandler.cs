/*
 * Creates a terminal that has a generated hardware id and no linked place or devices, and saves
 * it. Terminal.CreateAsync receives the terminal repository and the repository bundle built in the
 * constructor, and returns a Result. If that Result is a failure, the error passes straight back
 * to the caller and nothing is written. On success the terminal's code is appended to its
 * designation, the entity is added and saved, and its Id is returned.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.Terminals.CreateTerminal;

public class CreateTerminalCommandHandler : ICommandHandler<CreateTerminalCommand, Result<Guid>>
{
    private readonly ITerminalRepository _repository;
    private readonly GardaRixDbContext _database;
    /// <summary>
    /// Bundle of the printer, pole display, weighing machine, place and input reader repositories,
    /// passed as one argument to Terminal.CreateAsync.
    /// </summary>
    private readonly TerminalReferences _terminalReferences;

    public CreateTerminalCommandHandler(ITerminalRepository repository,
                                        GardaRixDbContext database,
                                        IPlaceRepository placeRepository,
                                        IInputReaderRepository inputReaderRepository,
                                        IPrinterRepository printerRepository,
                                        IPoleDisplayRepository poleDisplayRepository,
                                        IWeighingMachineRepository weighingMachineRepository)
    {
        _repository = repository;
        _database = database;
        _terminalReferences = new(printerRepository,
                                  poleDisplayRepository,
                                  weighingMachineRepository,
                                  placeRepository,
                                  inputReaderRepository);
    }

    public async Task<Result<Guid>> ExecuteAsync(CreateTerminalCommand command, CancellationToken cancellationToken = default)
    {
        // Designation is only a prefix here, because the code is appended after creation. A
        // terminal with Code 7 would end up as "Terminal#7". Every place and device reference is
        // null, so the new terminal starts unlinked.
        CreateTerminalDto terminalDto = new(Designation: $"Terminal#",
                                             HardwareId: Guid.NewGuid().ToString(),
                                             DualMonitor: 0,
                                             NotFreezeMainMonitor: null,
                                             ConsumerFinalDefaultId: null,
                                             PlaceId: null,
                                             PrinterId: null,
                                             ThermalPrinterId: null,
                                             PoleDisplayId: null,
                                             WeighingMachineId: null,
                                             VersionCode: null);

        Result<Terminal> result = await Terminal.CreateAsync(terminalDto, _repository, _terminalReferences);
        // Returns early with the factory's error before anything is added to the context.
        if (result.IsFailure) return Result.Failure<Guid>(result.Error);

        Terminal newTerminal = result.Value;
        // The code is read from the created entity, which is why the designation is completed
        // after CreateAsync rather than in the DTO.
        newTerminal.Designation += newTerminal.Code;

        await _database.Terminals.AddAsync(newTerminal, cancellationToken);
        // Nothing reaches the database until this save, and EF Core throws on a failed save rather
        // than returning a failure Result.
        await _database.SaveChangesAsync(cancellationToken);

        // Implicitly converted to a successful Result<Guid>.
        return newTerminal.Id!;
    }
}
