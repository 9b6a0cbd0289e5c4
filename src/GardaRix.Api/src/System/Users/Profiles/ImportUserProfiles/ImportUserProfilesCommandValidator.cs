/*
 * Rejects an import whose list is null or empty, or whose rows lack an id, code or designation, or
 * give an Order of zero or less.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.System.Users.Profiles.ImportUserProfiles;

public class ImportUserProfilesCommandValidator : Validator<ImportUserProfilesCommand>
{
    public ImportUserProfilesCommandValidator()
    {
        RuleFor(x => x.UserProfiles)
            .NotEmpty().WithMessage("User Profiles list cannot be empty.");

        RuleForEach(x => x.UserProfiles).ChildRules(entity =>
        {
            entity.RuleFor(x => x.Id)
                .NotEmpty().WithMessage("User Profile ID cannot be empty.");

            // Comparison rules let null through, so an omitted Order is allowed and the handler
            // defaults it, while an Order of 0 fails.
            entity.RuleFor(x => x.Order)
                .GreaterThan(0).WithMessage("Order must be greater than 0.");

            entity.RuleFor(x => x.Code)
              .NotEmpty().WithMessage("Code cannot be empty.");

            entity.RuleFor(x => x.Designation)
                .NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }
}
