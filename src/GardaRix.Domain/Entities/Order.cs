/*
 * Builds a new open order for a table from a nested dto of tickets and their detail lines. The
 * table is checked first. Each article and each given VAT exemption reason is checked through
 * OrderReferences as its line is built. The first missing reference ends the build with a
 * not-found failure, and no partial order is returned. The order is not numbered through a
 * repository; only the dto's tickets and lines are copied in.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// What a table has ordered: its tickets, until the order is paid.
/// </summary>
public class Order : Entity
{
    public Guid TableId { get; set; }

    public Table? Table { get; set; }

    public OrderStatus OrderStatus { get; set; } = OrderStatus.Open;

    public List<Ticket> Tickets { get; set; } = [];

    public string? Notes { get; set; }

    public Guid CreatedWhere { get; set; }

    public Guid UpdatedWhere { get; set; }

    /// <summary>
    /// Builds an open order for a table from its tickets, numbered from 1; fails when the table, an
    /// article or a VAT exemption reason does not exist, or when there is nothing to order.
    /// </summary>
    public static async Task<Result<Order>> CreateAsync(
        CreateOrderDto dto,
        OrderReferences references,
        CancellationToken cancellationToken = default)
    {
        // The table is checked before any ticket is built, so an unknown table fails without any
        // article lookups.
        if (!await references.TableExistsAsync(dto.TableId, cancellationToken))
        {
            return Result.Failure<Order>(Error.GetEntityNotFoundError(nameof(Table), dto.TableId.ToString()));
        }

        // Only TableId is set from the dto here; Notes, CreatedWhere and UpdatedWhere keep their
        // defaults.
        var order = new Order { TableId = dto.TableId };
        // A null ticket list is treated as empty, which then fails the emptiness check below.
        foreach (CreateTicketDto ticketDto in dto.Tickets ?? [])
        {
            // TicketId is the ticket's position in the order, counting from 1, because each ticket
            // is added only after its lines: for three tickets, Tickets.Count is 0, 1 and 2 when
            // each one is built, so they get 1, 2 and 3.
            var ticket = new Ticket
            {
                OrderId = order.Id,
                TicketId = order.Tickets.Count + 1,
                PriceType = ticketDto.PriceType,
                Discount = ticketDto.Discount
            };

            // A ticket with null or no details is still added to the order as an empty ticket.
            foreach (CreateOrderDetailDto detailDto in ticketDto.Details ?? [])
            {
                // Each line makes its own existence call, so an article that appears on five lines
                // is checked five times.
                if (!await references.ArticleExistsAsync(detailDto.ArticleId, cancellationToken))
                {
                    return Result.Failure<Order>(Error.GetEntityNotFoundError(nameof(Article), detailDto.ArticleId.ToString()));
                }

                // The reason is checked only when the line gives one; a line without a reason
                // skips this lookup.
                if (detailDto.VatExemptionReasonId is Guid reasonId
                    && !await references.VatExemptionReasonExistsAsync(reasonId, cancellationToken))
                {
                    return Result.Failure<Order>(Error.GetEntityNotFoundError(nameof(VatExemptionReason), reasonId.ToString()));
                }

                ticket.Details.Add(new OrderDetail
                {
                    TicketId = ticket.Id,
                    ArticleId = detailDto.ArticleId,
                    Designation = detailDto.Designation,
                    Quantity = detailDto.Quantity,
                    Unit = detailDto.Unit,
                    Price = detailDto.Price,
                    Discount = detailDto.Discount,
                    Vat = detailDto.Vat,
                    VatExemptionReasonId = detailDto.VatExemptionReasonId
                });
            }

            order.Tickets.Add(ticket);
        }

        // The order needs at least one line somewhere in it. Empty tickets can sit beside full
        // ones: tickets with 0 and 2 lines pass, but tickets with 0 and 0 lines fail.
        if (!order.Tickets.Any(ticket => ticket.Details.Count > 0))
        {
            return Result.Failure<Order>(Error.Validation("An order needs at least one item.", "Order.Empty"));
        }

        return order;
    }
}
