/*
 * Builds a new order from the request and saves it. Order.CreateAsync builds the order from the
 * DTO using the repositories bundled in OrderReferences, and then the order's table is loaded and
 * opened. Only after both steps succeed is the order added and saved, and its id is returned. A
 * failure from either the factory or Table.Open returns that error at once, and nothing is saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Orders.CreateOrder;

public record CreateOrderCommand : ICommand<Result<Guid>>
{
    public Guid TableId { get; set; }
    public IEnumerable<CreateTicketDto> Tickets { get; set; }

    public CreateOrderDto ToDto()
    {
        return new CreateOrderDto(TableId, Tickets);
    }
}

public class CreateOrderCommandHandler : ICommandHandler<CreateOrderCommand, Result<Guid>>
{
    private readonly OrderReferences _OrderReference;
    private readonly GardaRixDbContext _database;

    public CreateOrderCommandHandler(IArticleRepository articleRepository, IVatExemptionReasonRepository vatExemptionReasonRepository,
        IOrderRepository orderRepository, ITableRepository tableRepository, ITicketRepository ticketRepository, GardaRixDbContext database)
    {
        // The five repositories are bundled once per handler instance into a single
        // OrderReferences, which is the only thing Order.CreateAsync receives besides the DTO.
        _OrderReference = new(articleRepository, vatExemptionReasonRepository, orderRepository, tableRepository, ticketRepository);
        _database = database;
    }

    public async Task<Result<Guid>> ExecuteAsync(CreateOrderCommand command, CancellationToken cancellationToken)
    {
        var createOrderResult = await Order.CreateAsync(command.ToDto(), _OrderReference);

        if (createOrderResult.IsFailure)
        {
            return Result.Failure<Guid>(createOrderResult.Error);
        }

        var newOrder = createOrderResult.Value;
        // FirstAsync throws if no table has this id, instead of returning a failure Result.
        var table = await _database.Tables.FirstAsync(t => t.Id == newOrder.TableId, cancellationToken);
        // The table is loaded through the same context, so whatever Open changes on it is written
        // by the SaveChangesAsync below, together with the new order.
        var openTableResult = table.Open();

        if (openTableResult.IsFailure)
        {
            return Result.Failure<Guid>(openTableResult.Error);
        }

        await _database.Orders.AddAsync(newOrder, cancellationToken);
        await _database.SaveChangesAsync();

        // The Guid converts implicitly to a successful Result<Guid>.
        return newOrder.Id;
    }
}
