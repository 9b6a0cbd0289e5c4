/*
 * Carries the fields of a new customer as both request body and command, and converts them into
 * the CreateCustomerDto that Customer.CreateAsync takes. Four ids reference the customer type, the
 * optional discount group, the price type and the country. The remaining fields are copied as
 * given.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.Customers.Customers.AddCustomer;

public record AddCustomerCommand :
ICommand<Result<AddEntityResponse>>
{
    public Guid CustomerTypeId { get; set; }
    /// <summary>
    /// The discount group is the only optional reference here. The other ids are non-nullable, so
    /// if one is omitted it stays Guid.Empty.
    /// </summary>
    public Guid? DiscountGroupId { get; set; }
    public Guid PriceTypeId { get; set; }
    public Guid CountryId { get; set; }

    public String Name { get; set; }
    public string? Address { get; set; }
    public String? Locality { get; set; }
    public String? ZipCode { get; set; }
    public String? City { get; set; }
    public DateTime? BirthDate { get; set; }
    public String? Phone { get; set; }
    public String? Fax { get; set; }
    public String? MobilePhone { get; set; }
    public String? Email { get; set; }
    public String? WebSite { get; set; }
    public String? FiscalNumber { get; set; }
    public string? CardNumber { get; set; }

    public string? DiscountType { get; set; }
    public decimal Discount { get; set; }
    public Decimal CardCredit { get; set; }

    public bool Supplier { get; set; }

    public String? Notes { get; set; }

    public bool? IsDeleted { get; set; }

    /// <summary>
    /// The arguments are positional, so their order must match the CreateCustomerDto constructor. A
    /// mismatch would swap same-typed values, such as two ids or two strings, without a compile
    /// error.
    /// </summary>
    public CreateCustomerDto ToDto() => new CreateCustomerDto(
        CustomerTypeId,
        DiscountGroupId,
        PriceTypeId,
        CountryId,
        Name,
        Address,
        Locality,
        ZipCode,
        City,
        BirthDate,
        Phone,
        Fax,
        MobilePhone,
        Email,
        WebSite,
        FiscalNumber,
        CardNumber,
        DiscountType,
        Discount,
        CardCredit,
        Supplier,
        Notes,
        IsDeleted
    );

    


}
