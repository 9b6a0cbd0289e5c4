/*
 * Request for changing one payment method. Id is bound from the route, and eleven nullable fields
 * follow it. GetUpdatePaymentMethodDto copies those fields into an UpdatePaymentMethodDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.PaymentMethods.UpdatePaymentMethod;

public class UpdatePaymentMethodCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewToken { get; set; }
    public string? NewResourceString { get; set; }
    public string? NewButtonIcon { get; set; }
    public string? NewAcronym { get; set; }
    public string? NewAllowPayback { get; set; }
    public string? NewSymbol { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// The eleven values go in by position. Adding or reordering a field here or in
    /// UpdatePaymentMethodDto means changing both in step, or values land in the wrong parameter.
    /// </summary>
    public UpdatePaymentMethodDto GetUpdatePaymentMethodDto() => new(
        NewOrder,
        NewCode,
        NewDesignation,
        NewToken,
        NewResourceString,
        NewButtonIcon,
        NewAcronym,
        NewAllowPayback,
        NewSymbol,
        NewNotes,
        IsDeleted
    );
}
