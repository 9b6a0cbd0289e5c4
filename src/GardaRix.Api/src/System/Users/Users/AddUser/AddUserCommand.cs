/*
 * Request for adding a user, returning an AddEntityResponse. ToDto hands all sixteen values, in
 * order, to CreateUserDto.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Users.AddUser;

public class AddUserCommand : ICommand<Result<AddEntityResponse>>
{
    /// <summary>
    /// ProfileId is not nullable, so an omitted value binds as Guid.Empty; CommissionGroupId may
    /// stay null.
    /// </summary>
    public Guid ProfileId { get; set; }
    public Guid? CommissionGroupId { get; set; }
    /// <summary>
    /// Name and AccessPin start null; null! only silences the compiler until the request sets them.
    /// </summary>
    public string Name { get; set; } = null!;
    public string AccessPin { get; set; } = null!;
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
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Sixteen values passed by position, in the CreateUserDto constructor's order.
    /// </summary>
    public CreateUserDto ToDto() => new(ProfileId, CommissionGroupId, Name, AccessPin, FiscalNumber, Address, ZipCode, City,
                                        Phone, MobilePhone, Email, ContractDate, Language, ButtonImage, Notes, IsDeleted);
}
