using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Terminals.GetTerminalByHardwareId;

/// <summary>
/// Query to retrieve a terminal by its hardware identifier.
/// </summary>
public class GetTerminalByHardwareIdQuery : ICommand<Terminal>
{
    /// <summary>
    /// The hardware identifier of the terminal to retrieve.
    /// </summary>
    [FromRoute]
    public string? Id { get; set; }
}
