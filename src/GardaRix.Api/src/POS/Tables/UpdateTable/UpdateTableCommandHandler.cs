/*
 * Updates an existing table: the handler looks it up by id, then applies the command's DTO through
 * the entity's own update method, which also receives the table and place repositories, and saves.
 * A missing table or a failed update comes back as a failure result before any save.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Tables.UpdateTable;

public class UpdateTableCommandHandler(
    ITableRepository repository,
    IPlaceRepository placeRepository,
    GardaRixDbContext database) : ICommandHandler<UpdateTableCommand, Result>
{
    private readonly ITableRepository _repository = repository;
    private readonly IPlaceRepository _placeRepository = placeRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateTableCommand command, CancellationToken cancellationToken = default)
    {
        var existingTable = await _database.Tables
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (existingTable == null)
            return Result.EntityNotFound<Table>(command.Id.ToString());

        // The update changes the loaded instance, so SaveChangesAsync below writes it only while
        // the context tracks that instance.
        var updateResult =
            await existingTable.UpdateAsync(_repository, _placeRepository, command.GetUpdateTableDto());

        if (updateResult.IsFailure)
            return Result.Failure(updateResult.Error);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
