/*
 * Batch import request holding the profile rows; the validator rejects a null or empty list.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Profiles.ImportUserProfiles;

public record ImportUserProfilesCommand : ICommand<Result>
{
    public List<ImportUserProfileDto> UserProfiles { get; set; }
}
