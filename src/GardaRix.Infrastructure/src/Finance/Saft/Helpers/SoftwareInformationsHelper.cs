/*
 * Returns the Saft software information for the running system, picking the Angola value when the
 * country identifier reports Angola and the Portugal value otherwise, as an already completed
 * task.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Application.Features.System;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;
public class SoftwareInformationsHelper : ISoftwareInformationsHelper
{
    private readonly ISystemCountryIdentifier _systemCountryIdentifier;

    public SoftwareInformationsHelper(ISystemCountryIdentifier systemCountryIdentifier)
    {
        _systemCountryIdentifier = systemCountryIdentifier;
    }

    public Task<SaftSoftwareInformations> GetSoftwareInformationsAsync(CancellationToken ct)
    {
        // Every country other than Angola, including an unrecognised one, falls through to the
        // Portugal value.
        if (_systemCountryIdentifier.IsAngola())
        {
            // The check runs on each call and nothing is cached.
            return Task.FromResult(SaftSoftwareInformations.Angola);
        }

        return Task.FromResult(SaftSoftwareInformations.Portugal);
    }
}
