/*
 * Carries the printer id, bound from the route, as a command that yields a Printer.
 */
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.GetPrinterById;
public class GetPrinterByIdQuery : ICommand<Printer>
{
    [FromRoute]
    public Guid Id { get; set; }
}
