/*
 * Carries the entity id, bound from the route, for removing its printer association.
 */
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.RemoveEntityAssociatedPrinter;

public record RemoveEntityAssociatedPrinterCommand(
    [FromRoute] Guid EntityId
) : ICommand<Result>;
