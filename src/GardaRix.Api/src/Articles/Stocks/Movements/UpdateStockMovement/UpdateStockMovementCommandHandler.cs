/*
 * Applies a partial update to a stored stock movement. It loads the row by key, checks that any
 * supplied supplier id exists as a customer, copies over each non-null command field, and saves
 * once. A missing movement or customer returns a not-found Result before any field is assigned, so
 * nothing is saved.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.UpdateStockMovement;

public class UpdateStockMovementCommandHandler : ICommandHandler<UpdateStockMovementCommand, Result>
{
    private readonly GardaRixDbContext _database;
    private readonly ICustomerRepository _customerRepository;

    public UpdateStockMovementCommandHandler(GardaRixDbContext database, ICustomerRepository customerRepository)
    {
        _database = database;
        _customerRepository = customerRepository;
    }

    public async Task<Result> ExecuteAsync(UpdateStockMovementCommand command, CancellationToken ct)
    {
        // FindAsync returns a tracked entity, so the assignments below are persisted by
        // SaveChangesAsync without an explicit Update call.
        var stockMovement = await _database.StockMovements.FindAsync([command.Id], ct);

        if (stockMovement is null)
            return Result.EntityNotFound("StockMovement", command.Id.ToString());

        if (command.SupplierId.HasValue && !await _customerRepository.ExistsAsync(command.SupplierId.Value, ct))
            return Result.EntityNotFound("Customer", command.SupplierId.Value.ToString());

        // For example, a command with only Quantity = 5 changes Quantity and rewrites every other
        // field with its current value.
        stockMovement.CustomerId = command.SupplierId ?? stockMovement.CustomerId;
        stockMovement.Date = command.Date ?? stockMovement.Date;
        stockMovement.DocumentNumber = command.DocumentNumber ?? stockMovement.DocumentNumber;
        stockMovement.Quantity = command.Quantity ?? stockMovement.Quantity;
        stockMovement.Price = command.Price ?? stockMovement.Price;
        // A non-null string is decoded from Base64, and invalid text makes FromBase64String throw
        // a FormatException instead of returning a Result.
        stockMovement.ExternalDocument = command.ExternalDocument is not null
                                        ? Convert.FromBase64String(command.ExternalDocument)
                                        : stockMovement.ExternalDocument;

        await _database.SaveChangesAsync(ct);

        return Result.Success();
    }
}
