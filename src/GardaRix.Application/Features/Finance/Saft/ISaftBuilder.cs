using GardaRix.Domain.Results;

namespace GardaRix.Application.Features.Finance.Saft;

/// <summary>
/// Builds the SAF-T audit file of the system's country for a period.
/// </summary>
public interface ISaftBuilder
{
    /// <summary>
    /// The AuditFile XML of the documents, receipts and movements created from start to end, both
    /// inclusive.
    /// </summary>
    Task<Result<byte[]>> BuildAsync(DateTime start, DateTime end, CancellationToken ct);
}
