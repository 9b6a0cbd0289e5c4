/*
 * Request body for linking one printer to one entity by their two ids through POST
 * printers/associations.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.AddPrinterAssociation;

public sealed record AddPrinterAssociationCommand
    : ICommand<Result<AddEntityResponse>>
{
    public Guid PrinterId { get; set; }
    public Guid EntityId { get; set; }
}
