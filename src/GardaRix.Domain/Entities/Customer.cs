/*
 * Customer record linked to a customer type, a price type, a country and an optional discount
 * group, plus contact, fiscal and card data. CreateAsync and UpdateAsync both run
 * CustomerReferences.CheckAsync first and then the repository's uniqueness checks. Only after all
 * checks pass do they build or change the entity, so a failed call leaves nothing half-set. Create
 * takes the order and code from the repository. Update keeps every value the DTO leaves null.
 * Failures come back as Result errors.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class Customer : Entity
{
    /// <summary>
    /// Set from the repository on create. On update it is taken from the DTO with no uniqueness
    /// check.
    /// </summary>
    public uint Order { get; set; }

    /// <summary>
    /// Generated on create. On update a new code is checked against the other customers.
    /// </summary>
    public string Code { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Must name an existing customer type, checked by CustomerReferences.CheckAsync.
    /// </summary>
    public Guid CustomerTypeId { get; set; }

    public CustomerType CustomerType { get; set; } = null!;

    /// <summary>
    /// Optional. It is checked for existence only when it has a value.
    /// </summary>
    public Guid? DiscountGroupId { get; set; }

    public DiscountGroup? DiscountGroup { get; set; }

    public Guid PriceTypeId { get; set; }

    public PriceType PriceType { get; set; } = null!;

    /// <summary>
    /// Its country's fiscal-number pattern is used to validate FiscalNumber.
    /// </summary>
    public Guid CountryId { get; set; }

    public Country Country { get; set; } = null!;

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

    /// <summary>The customer's discount in percent.</summary>
    public decimal Discount { get; set; }

    public decimal CardCredit { get; set; }

    public bool Supplier { get; set; }

    public string? Notes { get; set; }

    public bool IsDeleted { get; set; }

    public Guid CreatedWhere { get; set; }

    public Guid UpdatedWhere { get; set; }

    /// <summary>
    /// Builds a customer with the next order and code; fails when a referenced entity doesn't exist,
    /// the fiscal number doesn't match its country's pattern or belongs to another customer.
    /// </summary>
    public static async Task<Result<Customer>> CreateAsync(
        CreateCustomerDto dto,
        ICustomerRepository repository,
        CustomerReferences references,
        CancellationToken cancellationToken = default)
    {
        // References are checked before any repository lookup for uniqueness. The first missing
        // entity or the pattern mismatch is returned as is.
        Result checkedReferences = await references.CheckAsync(
            dto.CustomerTypeId, dto.DiscountGroupId, dto.PriceTypeId, dto.CountryId, dto.FiscalNumber, cancellationToken);
        if (checkedReferences.IsFailure)
            return Result.Failure<Customer>(checkedReferences.Error);

        // A null or empty fiscal number skips the uniqueness check, so any number of customers may
        // have none. The null argument means no customer is excluded from the search.
        if (!string.IsNullOrEmpty(dto.FiscalNumber)
            && await repository.FiscalNumberExistsAsync(dto.FiscalNumber, null, cancellationToken))
            return FiscalNumberInUse(dto.FiscalNumber);

        // Order and code come from the repository at build time. Nothing here checks the generated
        // code against existing ones.
        return new Customer
        {
            Order = await repository.GetNextOrderAsync(cancellationToken),
            Code = await repository.GetNextCodeAsync(cancellationToken),
            CustomerTypeId = dto.CustomerTypeId,
            DiscountGroupId = dto.DiscountGroupId,
            PriceTypeId = dto.PriceTypeId,
            CountryId = dto.CountryId,
            Name = dto.Name,
            Address = dto.Address,
            Locality = dto.Locality,
            ZipCode = dto.ZipCode,
            City = dto.City,
            BirthDate = dto.BirthDate,
            Phone = dto.Phone,
            Fax = dto.Fax,
            MobilePhone = dto.MobilePhone,
            Email = dto.Email,
            WebSite = dto.WebSite,
            FiscalNumber = dto.FiscalNumber,
            CardNumber = dto.CardNumber,
            DiscountType = dto.DiscountType,
            Discount = dto.Discount,
            CardCredit = dto.CardCredit,
            Supplier = dto.Supplier,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };
    }

    /// <summary>
    /// Sets the fields that are given, under the same rules as <see cref="CreateAsync"/>; a new code
    /// must not belong to another customer.
    /// </summary>
    public async Task<Result> UpdateAsync(
        UpdateCustomerDto dto,
        ICustomerRepository repository,
        CustomerReferences references,
        CancellationToken cancellationToken = default)
    {
        // The effective fiscal number is checked against the effective country. Changing only the
        // country therefore revalidates the stored number against the new country's pattern.
        string? fiscalNumber = dto.NewFiscalNumber ?? FiscalNumber;
        Result checkedReferences = await references.CheckAsync(
            dto.NewCustomerTypeId ?? CustomerTypeId,
            dto.NewDiscountGroupId ?? DiscountGroupId,
            dto.NewPriceTypeId ?? PriceTypeId,
            dto.NewCountryId ?? CountryId,
            fiscalNumber,
            cancellationToken);
        if (checkedReferences.IsFailure)
            return checkedReferences;

        // The customer's own Id is excluded, so resubmitting its current code is not a conflict.
        if (dto.NewCode is not null && await repository.CodeExistsAsync(dto.NewCode, Id, cancellationToken))
            return Error.Conflict($"Customer Code '{dto.NewCode}' is already in use.", "Customer.CodeInUse");

        // Only a newly given fiscal number is checked for uniqueness. The kept one was already
        // accepted, and an empty one skips the check.
        if (!string.IsNullOrEmpty(dto.NewFiscalNumber)
            && await repository.FiscalNumberExistsAsync(dto.NewFiscalNumber, Id, cancellationToken))
            return FiscalNumberInUse(dto.NewFiscalNumber);

        // From here on every check has passed. Each null in the DTO keeps the current value, so an
        // update never sets an optional field back to null.
        Order = dto.NewOrder ?? Order;
        Code = dto.NewCode ?? Code;
        CustomerTypeId = dto.NewCustomerTypeId ?? CustomerTypeId;
        DiscountGroupId = dto.NewDiscountGroupId ?? DiscountGroupId;
        PriceTypeId = dto.NewPriceTypeId ?? PriceTypeId;
        CountryId = dto.NewCountryId ?? CountryId;
        Name = dto.NewName ?? Name;
        Address = dto.NewAddress ?? Address;
        Locality = dto.NewLocality ?? Locality;
        ZipCode = dto.NewZipCode ?? ZipCode;
        City = dto.NewCity ?? City;
        BirthDate = dto.NewBirthDate ?? BirthDate;
        Phone = dto.NewPhone ?? Phone;
        Fax = dto.NewFax ?? Fax;
        MobilePhone = dto.NewMobilePhone ?? MobilePhone;
        Email = dto.NewEmail ?? Email;
        WebSite = dto.NewWebSite ?? WebSite;
        // Already resolved above as the new number or the current one.
        FiscalNumber = fiscalNumber;
        CardNumber = dto.NewCardNumber ?? CardNumber;
        DiscountType = dto.NewDiscountType ?? DiscountType;
        Discount = dto.NewDiscount ?? Discount;
        CardCredit = dto.NewCardCredit ?? CardCredit;
        Supplier = dto.NewSupplier ?? Supplier;
        Notes = dto.NewNotes ?? Notes;
        IsDeleted = dto.IsDeleted ?? IsDeleted;
        return Result.Success();
    }

    /// <summary>
    /// Shared by create and update so both report the same conflict code.
    /// </summary>
    private static Error FiscalNumberInUse(string fiscalNumber) =>
        Error.Conflict($"Customer FiscalNumber '{fiscalNumber}' is already in use.", "Customer.FiscalNumberInUse");
}
