namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// A new user: its profile, name, access PIN (in plain text, hashed on creation), contact data and
/// commission group.
/// </summary>
public record CreateUserDto(
    Guid ProfileId,
    Guid? CommissionGroupId,
    string Name,
    string AccessPin,
    string? FiscalNumber,
    string? Address,
    string? ZipCode,
    string? City,
    string? Phone,
    string? MobilePhone,
    string? Email,
    DateTime? ContractDate,
    string? Language,
    string? ButtonImage,
    string? Notes,
    bool? IsDeleted);
