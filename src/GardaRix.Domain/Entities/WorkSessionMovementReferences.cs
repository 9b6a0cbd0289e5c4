/*
 * Groups the existence checks a work-session movement needs for its period, document and payment,
 * each forwarding the id and token to the matching repository's ExistsAsync.
 */
using GardaRix.Domain.Repositories;

namespace GardaRix.Domain.Entities;

public class WorkSessionMovementReferences(
    IWorkSessionPeriodRepository workSessionPeriodRepository,
    IDocumentRepository documentRepository,
    IPaymentRepository paymentRepository)
{
    public Task<bool> PeriodExistsAsync(Guid id, CancellationToken ct = default) => workSessionPeriodRepository.ExistsAsync(id, ct);

    public Task<bool> DocumentExistsAsync(Guid id, CancellationToken ct = default) => documentRepository.ExistsAsync(id, ct);

    public Task<bool> PaymentExistsAsync(Guid id, CancellationToken ct = default) => paymentRepository.ExistsAsync(id, ct);
}
