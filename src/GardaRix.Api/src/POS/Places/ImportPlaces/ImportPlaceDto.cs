/*
 * Import row for a place that extends the shared import fields with place-specific ones and
 * converts itself into the creation DTO.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Enums;

namespace GardaRix.Api.Features.POS.Places.ImportPlaces;

public record ImportPlaceDto : ImportEntityDto
{
    public Guid PriceTypeId { get; set; }
    public Guid? MovementTypeId { get; set; }
    public string? ButtonImage { get; set; }
    public string? TypeSubtotal { get; set; }
    public string? AccountType { get; set; }
    public OrderPrintMode? OrderPrintMode { get; set; }

    public CreatePlaceDto ToCreatePlaceDto()
    {
        // Arguments are positional, so their order must match the CreatePlaceDto constructor; a
        // null OrderPrintMode converts to 0, and otherwise its numeric value is passed as a short.
        return new CreatePlaceDto(
            Designation,
            ButtonImage,
            TypeSubtotal,
            AccountType,
            Convert.ToInt16(OrderPrintMode),
            PriceTypeId,
            MovementTypeId,
            Notes,
            IsDeleted
        );
    }
}
