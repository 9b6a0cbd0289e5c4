/*
 * Supplies the tax table entries of the SAF-T file.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface ITaxesHelper
{
    Task<IEnumerable<SaftTax>> GetTaxesAsync(CancellationToken ct);
}
