/*
 * Parameterless query message whose handler lists every stored terminal.
 */
namespace GardaRix.Api.Features.POS.Terminals.GetAllTerminals;

using FastEndpoints;
using GardaRix.Domain.Entities;

public class GetAllTerminalsQuery : ICommand<IEnumerable<Terminal>>
{
    public GetAllTerminalsQuery() { }
}
