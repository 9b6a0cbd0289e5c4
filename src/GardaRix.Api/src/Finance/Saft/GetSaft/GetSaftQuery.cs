/*
 * Date range for the Saft export, with both bounds read from the query string.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Saft.GetSaft;

public record GetSaftQuery : ICommand<Result<byte[]>>
{
    [FromQuery] public DateTime StartDate { get; set; }

    [FromQuery] public DateTime EndDate { get; set; }
}
