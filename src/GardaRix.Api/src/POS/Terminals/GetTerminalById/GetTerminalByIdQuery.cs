using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Terminals.GetTerminalById;

/// <summary>
/// Query to retrieve a terminal by its unique identifier.
/// </summary>
public class GetTerminalByIdQuery : ICommand<Terminal>
{
    /// <summary>
    /// The unique identifier of the terminal to retrieve.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}
