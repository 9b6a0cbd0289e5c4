using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.Services;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A person who signs in with a PIN; its profile gives its permissions, its commission group its
/// sales commission.
/// </summary>
public class User : Entity
{
    public uint Order { get; set; }

    public string Code { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    /// <summary>The hashed access PIN (see IUserPinHasher).</summary>
    public string AccessPin { get; set; } = string.Empty;

    /// <summary>True while the user must change its PIN.</summary>
    public bool PasswordReset { get; set; }

    public DateTime? PasswordResetDate { get; set; }

    public Guid ProfileId { get; set; }

    public UserProfile Profile { get; set; } = null!;

    public Guid? CommissionGroupId { get; set; }

    public CommissionGroup? CommissionGroup { get; set; }

    public string? FiscalNumber { get; set; }

    public string? Address { get; set; }

    public string? ZipCode { get; set; }

    public string? City { get; set; }

    public string? Phone { get; set; }

    public string? MobilePhone { get; set; }

    public string? Email { get; set; }

    public DateTime? ContractDate { get; set; }

    public string? Language { get; set; }

    public string? ButtonImage { get; set; }

    public string? Notes { get; set; }

    public bool IsDeleted { get; set; }

    /// <summary>
    /// A new user with the next order and code and its PIN hashed; fails when the name is already
    /// in use or the profile or commission group does not exist. The user must change the PIN on
    /// first use.
    /// </summary>
    public static async Task<Result<User>> CreateAsync(
        CreateUserDto dto,
        IUserRepository repository,
        IUserPinHasher pinHasher,
        UserReferences references,
        CancellationToken cancellationToken = default)
    {
        Result referencesExist = await references.CheckAsync(dto.ProfileId, dto.CommissionGroupId, cancellationToken);
        if (referencesExist.IsFailure)
            return Result.Failure<User>(referencesExist.Error);

        if (await repository.NameExistsAsync(dto.Name, null, cancellationToken))
            return Result.Failure<User>(InUse(nameof(Name), dto.Name));

        return new User
        {
            Order = await repository.GetNextOrderAsync(cancellationToken),
            Code = await repository.GetNextCodeAsync(cancellationToken),
            Name = dto.Name,
            AccessPin = pinHasher.HashPin(dto.AccessPin),
            PasswordReset = true,
            ProfileId = dto.ProfileId,
            CommissionGroupId = dto.CommissionGroupId,
            FiscalNumber = dto.FiscalNumber,
            Address = dto.Address,
            ZipCode = dto.ZipCode,
            City = dto.City,
            Phone = dto.Phone,
            MobilePhone = dto.MobilePhone,
            Email = dto.Email,
            ContractDate = dto.ContractDate,
            Language = dto.Language,
            ButtonImage = dto.ButtonImage,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };
    }

    /// <summary>
    /// Sets the values that are given; fails when the new name or code belongs to another user or
    /// the new profile or commission group does not exist.
    /// </summary>
    public async Task<Result> UpdateAsync(
        IUserRepository repository,
        UpdateUserDto dto,
        IUserProfileRepository userProfileRepository,
        ICommissionGroupRepository commissionGroupRepository,
        CancellationToken cancellationToken = default)
    {
        Result referencesExist = await new UserReferences(userProfileRepository, commissionGroupRepository)
            .CheckAsync(dto.NewProfileId, dto.NewCommissionGroupId, cancellationToken);
        if (referencesExist.IsFailure)
            return referencesExist;

        if (dto.NewName is not null && await repository.NameExistsAsync(dto.NewName, Id, cancellationToken))
            return InUse(nameof(Name), dto.NewName);

        if (dto.NewCode is not null && await repository.CodeExistsAsync(dto.NewCode, Id, cancellationToken))
            return InUse(nameof(Code), dto.NewCode);

        ProfileId = dto.NewProfileId ?? ProfileId;
        CommissionGroupId = dto.NewCommissionGroupId ?? CommissionGroupId;
        Order = dto.NewOrder ?? Order;
        Code = dto.NewCode ?? Code;
        Name = dto.NewName ?? Name;
        FiscalNumber = dto.NewFiscalNumber ?? FiscalNumber;
        Address = dto.NewAddress ?? Address;
        ZipCode = dto.NewZipCode ?? ZipCode;
        City = dto.NewCity ?? City;
        Phone = dto.NewPhone ?? Phone;
        MobilePhone = dto.NewMobilePhone ?? MobilePhone;
        Email = dto.NewEmail ?? Email;
        ContractDate = dto.NewContractDate ?? ContractDate;
        Language = dto.NewLanguage ?? Language;
        ButtonImage = dto.NewButtonImage ?? ButtonImage;
        Notes = dto.NewNotes ?? Notes;
        IsDeleted = dto.IsDeleted ?? IsDeleted;
        return Result.Success();
    }

    private static Error InUse(string field, string value) =>
        Error.Conflict($"User {field} '{value}' is already in use.", $"User.{field}InUse");
}
