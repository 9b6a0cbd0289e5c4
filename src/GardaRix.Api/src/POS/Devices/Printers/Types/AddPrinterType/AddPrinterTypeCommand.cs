/*
 * Creates a printer type from request fields. The command is turned into a creation DTO and
 * handed, with the repository, to the PrinterType factory. Only a successful factory result is
 * added to the database context and saved. The handler returns the new entity's Id, or returns the
 * factory's error without touching the database.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.AddPrinterType;

public record AddPrinterTypeCommand
    : ICommand<Result<AddEntityResponse>>
{
    public string  Designation    { get; set; }
    public string  Token          { get; set; }
    public bool    ThermalPrinter { get; set; }
    public string? Notes          { get; set; }
    public bool?   IsDeleted      { get; set; }
    
    /// <summary>
    /// Arguments are positional, so their order must match the DTO's constructor. Nullable Notes
    /// and IsDeleted pass through unchanged.
    /// </summary>
    public CreatePrinterTypeDto ToDto()
    {
        return new CreatePrinterTypeDto(
            Designation,
            Token,
            ThermalPrinter,
            Notes,
            IsDeleted);
    }
}

public class AddPrinterTypeCommandHandler
    : ICommandHandler<AddPrinterTypeCommand, Result<AddEntityResponse>>
{
    private readonly IPrinterTypeRepository _repository;
    private readonly GardaRixDbContext      _database;

    public AddPrinterTypeCommandHandler(GardaRixDbContext database, IPrinterTypeRepository repository)
    {
        _database   = database;
        _repository = repository;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(
        AddPrinterTypeCommand command,
        CancellationToken     cancellationToken = default)
    {
        Result<PrinterType> result = await PrinterType.CreateAsync(command.ToDto(), _repository);
        // A factory failure is rewrapped as a failure of the response type, keeping the same
        // Error, and nothing is added or saved.
        if (result.IsFailure)
            return Result.Failure<AddEntityResponse>(result.Error);

        PrinterType newPrinterType = result.Value;
        // AddAsync only begins tracking the entity, and nothing is written until SaveChangesAsync.
        // The Id returned below is read after that save.
        await _database.PrinterTypes.AddAsync(newPrinterType, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return new AddEntityResponse(newPrinterType.Id);
    }
}
