/*
 * Deletes a price type by id in three ordered steps: load the entity, stop if the repository
 * reports it is still referenced, then remove it and save. Each failure is returned as a Result
 * value rather than thrown, so the endpoint can map it to problem details.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.PriceTypes.DeletePriceType;

public record DeletePriceTypeCommand : DeleteEntityCommand;

public class DeletePriceTypeCommandHandler : ICommandHandler<DeletePriceTypeCommand, Result>
{
    private readonly IPriceTypeRepository _PriceTypeRepository;
    private readonly GardaRixDbContext _database;

    public DeletePriceTypeCommandHandler(IPriceTypeRepository priceTypeRepository, GardaRixDbContext database)
    {
        _PriceTypeRepository = priceTypeRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeletePriceTypeCommand command, CancellationToken cancellationToken = default)
    {
        // The query has no AsNoTracking, so the context tracks this entity, which the Remove call
        // below needs in order to delete it.
        PriceType? priceType = await _database.PriceTypes
            .FirstOrDefaultAsync(priceTypes => priceTypes.Id == command.Id, cancellationToken);

        if (priceType is null)
        {
            return Result.EntityNotFound<PriceType>(command.Id.ToString());
        }

        // This check runs only after the existence test, so an unknown id reports not-found rather
        // than in-use.
        bool isInUse = await _PriceTypeRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isInUse)
        {
            return Result.EntityInUse;
        }

        _database.PriceTypes.Remove(priceType);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
