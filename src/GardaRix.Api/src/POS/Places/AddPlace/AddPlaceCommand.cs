/*
 * Holds the fields a client sends to create a Place and turns them into the domain's
 * CreatePlaceDto for the handler in AddPlaceCommandHandler, which replies with the new entity's
 * id.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Results;
using CompReq = GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.Places.AddPlace;

public record AddPlaceCommand : ICommand<Result<CompReq.AddEntityResponse>>
{
    #region Properties

        public string Designation { get; set; }
        public Guid PriceTypeId { get; set; }
        public Guid? MovementTypeId { get; set; }
        public string ButtonImage { get;set;}
        public string TypeSubtotal { get; set; }
        public string AccountType { get; set; }
        public OrderPrintMode? OrderPrintMode { get; set; }
        public string Notes { get; set; }
        public bool? IsDeleted { get; set; }

    #endregion Properties

    /// <summary>
    /// Copies each field across unchanged except the print mode, which becomes a short; a null
    /// OrderPrintMode is turned into 0 by Convert.ToInt16.
    /// </summary>
    public CreatePlaceDto ToDto()
    {
        return new(
        Designation: Designation,
        PriceTypeId: PriceTypeId,
        MovementTypeId: MovementTypeId,
        ButtonImage: ButtonImage,
        TypeSubtotal: TypeSubtotal,
        AccountType: AccountType,
        OrderPrintMode: Convert.ToInt16(OrderPrintMode),
        Notes: Notes,
        IsDeleted: IsDeleted);
    }
}
