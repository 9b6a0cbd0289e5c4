using FastEndpoints;

using FluentValidation;

namespace GardaRix.Api.Features.Articles.Articles.UpdateArticleImage;

/// <summary>
/// Validator for the UpdateArticleImageCommand.
/// </summary>
public class UpdateArticleImageCommandValidator : Validator<UpdateArticleImageCommand>
{
    /// <summary>
    /// Validates the UpdateArticleImageCommand to ensure that the article ID is not empty.
    /// </summary>
    public UpdateArticleImageCommandValidator()
    {
        // NotEmpty on a Guid rejects Guid.Empty, the value left when no id is bound.
        RuleFor(x => x.Id)
            .NotEmpty().WithMessage("Article ID cannot be empty.");

        // NotEmpty rejects null, empty and whitespace-only strings.
        RuleFor(x => x.Image)
            .NotEmpty().WithMessage("Image cannot be empty.")
            .WithMessage("Image must be a valid base64 encoded string.");

         RuleFor(x => x.ImageExtension)
            .NotEmpty().WithMessage("Image cannot be empty.");
    }

}
