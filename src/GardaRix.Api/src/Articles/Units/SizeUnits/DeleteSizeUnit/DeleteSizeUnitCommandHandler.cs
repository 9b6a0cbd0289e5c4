/*
 * Deletes a size unit in three ordered steps: load the tracked entity by id, refuse when the
 * repository reports it is still referenced, then remove it and save. Each outcome is returned as
 * a Result rather than thrown as an exception.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.DeleteSizeUnit;

public class DeleteSizeUnitCommandHandler : ICommandHandler<DeleteSizeUnitCommand, Result>
{
    private readonly ISizeUnitRepository _sizeUnitRepository;
    private readonly GardaRixDbContext _database;


    public DeleteSizeUnitCommandHandler(ISizeUnitRepository sizeUnitRepository, GardaRixDbContext database)
    {
        _sizeUnitRepository = sizeUnitRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeleteSizeUnitCommand command, CancellationToken cancellationToken = default)
    {
        // The entity is loaded with tracking, so the later Remove acts on this same instance.
        SizeUnit? sizeUnit = await _database.SizeUnits
            .FirstOrDefaultAsync(sizeUnits => sizeUnits.Id == command.Id, cancellationToken);

        if (sizeUnit == null)
            return Result.EntityNotFound<SizeUnit>(command.Id.ToString());


        // This check runs only after the existence check, so an unknown id reports not found
        // rather than in use.
        bool isReferenced = await _sizeUnitRepository.IsReferencedAsync(command.Id, cancellationToken);
        if(isReferenced)
            return Result.EntityInUse;

        _database.SizeUnits.Remove(sizeUnit);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
