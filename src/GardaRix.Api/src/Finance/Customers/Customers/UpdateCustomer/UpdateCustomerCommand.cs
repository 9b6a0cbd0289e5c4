/*
 * Carries a change to one customer, picked by the id marked as a route value, with a nullable new
 * value for each field; GetUpdateCustomerDto passes all of them, Id excepted, to
 * UpdateCustomerDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Customers.Customers.UpdateCustomer;

public class UpdateCustomerCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public Guid? NewCustomerTypeId { get; set; }
    public Guid? NewDiscountGroupId { get; set; }
    public Guid? NewPriceTypeId { get; set; }
    public Guid? NewCountryId { get; set; }
    public string? NewName { get; set; }
    public string? NewAddress { get; set; }
    public string? NewLocality { get; set; }
    public string? NewZipCode { get; set; }
    public string? NewCity { get; set; }
    public DateTime? NewBirthDate { get; set; }
    public string? NewPhone { get; set; }
    public string? NewFax { get; set; }
    public string? NewMobilePhone { get; set; }
    public string? NewEmail { get; set; }
    public string? NewWebSite { get; set; }
    public string? NewFiscalNumber { get; set; }
    public string? NewCardNumber { get; set; }
    /// <summary>
    /// The discount type is free text here and the discount a decimal; the command itself checks
    /// neither.
    /// </summary>
    public string? NewDiscountType { get; set; }
    public decimal? NewDiscount { get; set; }
    public decimal? NewCardCredit { get; set; }
    public bool? NewSupplier { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// UpdateCustomerDto takes twenty-five positional arguments, fifteen of them string? and four
    /// adjacent Guid? ids, so a swap between two of the same type would compile; this order has to
    /// track the constructor's.
    /// </summary>
    public UpdateCustomerDto GetUpdateCustomerDto() => new(
        NewOrder,
        NewCode,
        NewCustomerTypeId,
        NewDiscountGroupId,
        NewPriceTypeId,
        NewCountryId,
        NewName,
        NewAddress,
        NewLocality,
        NewZipCode,
        NewCity,
        NewBirthDate,
        NewPhone,
        NewFax,
        NewMobilePhone,
        NewEmail,
        NewWebSite,
        NewFiscalNumber,
        NewCardNumber,
        NewDiscountType,
        NewDiscount,
        NewCardCredit,
        NewSupplier,
        NewNotes,
        IsDeleted
    );
}
