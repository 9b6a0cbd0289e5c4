/*
 * Request for a partial user update. Id is bound from the route, and every other property is
 * nullable, so a request can carry any subset of changes. GetUpdateUserDto passes them on to the
 * UpdateUserDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.System.Users.Users.UpdateUser;

public class UpdateUserCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public Guid? NewProfileId { get; set; }
    public Guid? NewCommissionGroupId { get; set; }
    /// <summary>
    /// NewOrder is unsigned, so a negative order cannot be bound.
    /// </summary>
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewName { get; set; }
    public string? NewFiscalNumber { get; set; }
    public string? NewAddress { get; set; }
    public string? NewZipCode { get; set; }
    public string? NewCity { get; set; }
    public string? NewPhone { get; set; }
    public string? NewMobilePhone { get; set; }
    public string? NewEmail { get; set; }
    public DateTime? NewContractDate { get; set; }
    public string? NewLanguage { get; set; }
    public string? NewButtonImage { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// The arguments are positional. Reordering them or the UpdateUserDto constructor parameters
    /// would silently swap same-typed fields such as the many strings.
    /// </summary>
    public UpdateUserDto GetUpdateUserDto() => new(NewProfileId, NewCommissionGroupId, NewOrder, NewCode, NewName, NewFiscalNumber,
                                                  NewAddress, NewZipCode, NewCity, NewPhone, NewMobilePhone, NewEmail,
                                                  NewContractDate, NewLanguage, NewButtonImage, NewNotes, IsDeleted);
}
