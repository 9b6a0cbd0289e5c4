/*
 * Rejects an import whose list is null or empty, and any row with an empty Guid for Id,
 * UserProfileId or PermissionItemId; Granted is not checked, since false is a valid value.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.ImportPermissionProfiles {
  public class ImportPermissionProfilesCommandValidator : Validator<ImportPermissionProfilesCommand> {
    public ImportPermissionProfilesCommandValidator() {
      RuleFor(x => x.PermissionProfiles)
        .NotEmpty()
        .WithMessage("Permission Profiles list cannot be empty.");

      RuleForEach(x => x.PermissionProfiles).ChildRules(entity => {
        entity.RuleFor(x => x.Id).NotEmpty().WithMessage("Permission Group ID cannot be empty.");
        entity.RuleFor(x => x.UserProfileId).NotEmpty().WithMessage("User Profile ID cannot be empty.");
        entity.RuleFor(x => x.PermissionItemId).NotEmpty().WithMessage("Permission Item ID cannot be empty.");
      });
    }
  }
}
