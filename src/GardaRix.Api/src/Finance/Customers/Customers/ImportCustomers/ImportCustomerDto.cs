/*
 * Carries one customer row read during an import and turns it into the DTO used to create a
 * customer. Properties are settable so the importer can fill them one column at a time; Notes and
 * IsDeleted come from the ImportEntityDto base record.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.Customers.Customers.ImportCustomers;

public sealed record ImportCustomerDto : ImportEntityDto
{
    public Guid? TypeId { get; set; }

    public Guid? DiscountGroupId { get; set; }

    public Guid PriceTypeId { get; set; }

    public Guid CountryId { get; set; }

    /// <summary>
    /// Starts as null even though it is marked non-null, so it stays null until the import sets it.
    /// </summary>
    public string? Name { get; set; } = null!;

    public string? Address { get; set; }

    public string? Locality { get; set; }

    public string? ZipCode { get; set; }

    public string? City { get; set; }

    public DateTime? BirthDate { get; set; }

    public string? Phone { get; set; }

    public string? Fax { get; set; }

    public string? MobilePhone { get; set; }

    public string? Email { get; set; }

    public string? WebSite { get; set; }

    public string? FiscalNumber { get; set; }

    public string? CardNumber { get; set; }

    public string? DiscountType { get; set; }

    /// <summary>
    /// Discount and CardCredit stay zero when the import gives no value.
    /// </summary>
    public decimal Discount { get; set; } = 0;

    public decimal CardCredit { get; set; } = 0;

    public bool Supplier { get; set; } = false;

    /// <summary>
    /// The caller must set TypeId first: TypeId!.Value throws InvalidOperationException when it is
    /// null. Name is passed through without any check.
    /// </summary>
    public CreateCustomerDto ToCreateCustomerDto() => new(
        TypeId!.Value,
        DiscountGroupId,
        PriceTypeId,
        CountryId,
        Name!,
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
