/*
 * Gathers the repositories that Order.CreateAsync needs for its reference checks. Each method
 * forwards its id and token to the ExistsAsync method of the matching repository.
 */
using GardaRix.Domain.Repositories;

namespace GardaRix.Domain.Entities;

public class OrderReferences(
    IArticleRepository articleRepository,
    IVatExemptionReasonRepository vatExemptionReasonRepository,
    IOrderRepository orderRepository,
    ITableRepository tableRepository,
    ITicketRepository ticketRepository)
{
    public Task<bool> ArticleExistsAsync(Guid id, CancellationToken ct = default) => articleRepository.ExistsAsync(id, ct);

    public Task<bool> VatExemptionReasonExistsAsync(Guid id, CancellationToken ct = default) => vatExemptionReasonRepository.ExistsAsync(id, ct);

    public Task<bool> TableExistsAsync(Guid id, CancellationToken ct = default) => tableRepository.ExistsAsync(id, ct);
}
