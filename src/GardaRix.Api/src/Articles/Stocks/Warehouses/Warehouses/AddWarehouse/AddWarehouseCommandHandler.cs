/*
 * Creates a warehouse by handing validation and construction to Warehouse.CreateAsync, which
 * receives the repository and the mapped DTO. A factory failure is rewrapped as a typed failure
 * carrying the same error, and nothing is written in that case. On success the entity is added to
 * the context and saved, and its id is returned.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.AddWarehouse;

public class AddWarehouseCommandHandler : ICommandHandler<AddWarehouseCommand, Result<AddEntityResponse>>
{
    private readonly IWarehouseRepository _repository;
    private readonly GardaRixDbContext _database;

    public AddWarehouseCommandHandler(GardaRixDbContext database, IWarehouseRepository repository)
    {
        _database = database;
        _repository = repository;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddWarehouseCommand command, CancellationToken cancellationToken = default)
    {

        Result<Warehouse> warehouse = await Warehouse.CreateAsync(this._repository, command.ToDto());
        if (warehouse.IsFailure)
        {
            // Rewraps the error because the method returns Result<AddEntityResponse>, not
            // Result<Warehouse>.
            return Result.Failure<AddEntityResponse>(warehouse.Error);
        }

        Warehouse newWarehouse = warehouse.Value;
        await this._database.Warehouses.AddAsync(newWarehouse, cancellationToken);
        await this._database.SaveChangesAsync(cancellationToken);

        // Id is read after SaveChangesAsync, so a key generated on save is already set; the
        // response converts implicitly to the Result return type.
        return new AddEntityResponse(newWarehouse.Id);
    }
}
