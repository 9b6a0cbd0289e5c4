/*
 * One imported payment method: the string fields declared here plus Designation, Notes, IsDeleted,
 * Id, Order and Code inherited from ImportEntityDto.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.PaymentMethods.ImportPaymentMethods;

public sealed record ImportPaymentMethodDto : ImportEntityDto
{
    public string Token { get; set; } = null!;
    public string ResourceString { get; set; } = null!;
    public string ButtonIcon { get; set; } = null!;
    public string Acronym { get; set; } = null!;
    public string AllowPayback { get; set; } = null!;
    public string Symbol { get; set; } = null!;

    /// <summary>
    /// Only the creation fields are mapped. Id, Order and Code are not passed here; the import
    /// handler sets them on the entity afterwards.
    /// </summary>
    public CreatePaymentMethodDto ToCreatePaymentMethodDto()
    {
        return new CreatePaymentMethodDto(
            Designation,
            Token,
            ResourceString,
            ButtonIcon,
            Acronym,
            AllowPayback,
            Symbol,
            Notes,
            IsDeleted
        );
    }
}
