/*
 * Import row for a user profile, made of the shared import fields plus an optional access password
 * and convertible to the creation DTO.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.System.Users.Profiles.ImportUserProfiles;

public sealed record ImportUserProfileDto : ImportEntityDto
{
    public string? AccessPassword { get; set; }

    public CreateUserProfileDto ToCreateUserProfileDto() => new(Designation, AccessPassword, Notes, IsDeleted);
}
