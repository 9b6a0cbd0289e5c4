namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a user; a null member keeps the current value.
/// </summary>
public record UpdateUserDto(
    Guid? NewProfileId,
    Guid? NewCommissionGroupId,
    uint? NewOrder,
    string? NewCode,
    string? NewName,
    string? NewFiscalNumber,
    string? NewAddress,
    string? NewZipCode,
    string? NewCity,
    string? NewPhone,
    string? NewMobilePhone,
    string? NewEmail,
    DateTime? NewContractDate,
    string? NewLanguage,
    string? NewButtonImage,
    string? NewNotes,
    bool? IsDeleted);
