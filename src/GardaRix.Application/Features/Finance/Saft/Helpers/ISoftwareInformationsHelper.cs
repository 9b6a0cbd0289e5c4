/*
 * Supplies the software identification section of the SAF-T audit file.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface ISoftwareInformationsHelper
{
    Task<SaftSoftwareInformations> GetSoftwareInformationsAsync(CancellationToken ct);
}
