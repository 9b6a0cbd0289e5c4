/*
 * Supplies the movement-of-goods section of the SAF-T file for a date range.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface IMovementOfGoodsHelper
{
    Task<SaftMovementOfGoods> GetMovementOfGoodsAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
}
