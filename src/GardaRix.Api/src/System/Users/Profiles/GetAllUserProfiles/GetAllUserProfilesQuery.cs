/*
 * Parameterless request marker that asks its handler for the stored user profiles.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Profiles.GetAllUserProfiles;

public class GetAllUserProfilesQuery : ICommand<IEnumerable<UserProfile>>;
