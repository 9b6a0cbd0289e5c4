/*
 * Widens the requested range to whole days and asks the Saft builder for the file bytes.
 */
using GardaRix.Application.Features.Finance.Saft;

namespace GardaRix.Api.Features.Finance.Saft.GetSaft;

public class GeSaftQueryHandler : ICommandHandler<GetSaftQuery, Result<byte[]>>
{
    private readonly ISaftBuilder _saftBuilder;

    public GeSaftQueryHandler(ISaftBuilder saftBuilder)
    {
        _saftBuilder = saftBuilder;
    }

    public async Task<Result<byte[]>> ExecuteAsync(GetSaftQuery query, CancellationToken ct)
    {
        query.StartDate = query.StartDate.Date;
        // An end time of 14:30 becomes 23:59:59 on the same day, so the whole final day is
        // included.
        query.EndDate = query.EndDate.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

        return await _saftBuilder.BuildAsync(query.StartDate, query.EndDate, ct);
    }
}
