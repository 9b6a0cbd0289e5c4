/*
 * Request model whose two nullable filters bind from the query string; null means the caller left
 * that value out.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.GetAllSessions;

public class GetAllWorkSessionPeriodsQuery
    : ICommand<IEnumerable<WorkSessionPeriod>>
{
    [FromQuery] public int? Status { get; set; }
    [FromQuery] public int? Type { get; set; }
}
