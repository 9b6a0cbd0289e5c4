/*
 * Holds one user as an import payload sends it and turns it into the CreateUserDto that user
 * creation takes. Fields the creation input has no slot for are applied afterwards by the import
 * handler.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.System.Users.Users.ImportUsers;

/// <summary>
/// A user as another system holds it; AccessPin is its stored (hashed) PIN.
/// </summary>
public sealed record ImportUserDto : ImportEntityDto
{
    public Guid ProfileId { get; set; }
    public Guid? CommissionGroupId { get; set; }
    public string Name { get; set; } = null!;
    public string AccessPin { get; set; } = null!;
    public bool PasswordReset { get; set; }
    public DateTime? PasswordResetDate { get; set; }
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

    /// <summary>
    /// PasswordReset and PasswordResetDate are not passed here, and Notes and IsDeleted come from
    /// the ImportEntityDto base. The handler assigns AccessPin again after creation, so the stored
    /// value is kept exactly as given.
    /// </summary>
    public CreateUserDto ToCreateUserDto() => new(ProfileId, CommissionGroupId, Name, AccessPin, FiscalNumber, Address, ZipCode,
                                                  City, Phone, MobilePhone, Email, ContractDate, Language, ButtonImage, Notes,
                                                  IsDeleted);
}
