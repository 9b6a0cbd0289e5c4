/*
 * Carries the fields of a new user profile and turns them into the creation DTO that the domain
 * layer consumes.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Profiles.AddUserProfile;

public class AddUserProfileCommand
    : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public string? AccessPassword { get; set; }
    public string? Notes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Arguments are positional, so their order must match the DTO constructor: designation,
    /// password, notes, deleted flag.
    /// </summary>
    public CreateUserProfileDto ToDto() => new(Designation, AccessPassword, Notes, IsDeleted);
}
