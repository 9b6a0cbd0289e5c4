/*
 * Validates and exposes a bulk article import. FastEndpoints runs the validator on the incoming
 * command before ExecuteAsync. The endpoint then passes the command to its handler, turning a
 * failed result into problem details and a success into an empty 200.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Results;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Articles.ImportArticles;

public class ImportArticlesCommandValidator : Validator<ImportArticlesCommand>
{
    public ImportArticlesCommandValidator()
    {
        // The list must be non-null and hold at least one article.
        RuleFor(x => x.Articles)
            .NotEmpty()
            .WithMessage("Articles list cannot be empty.");

        // Each article is checked on its own. NotEmpty rejects null values, blank strings and
        // default values such as Guid.Empty.
        RuleForEach(x => x.Articles).ChildRules(article =>
        {
            article.RuleFor(x => x.Id)
                .NotEmpty().WithMessage("Article ID cannot be empty.");

            // Order must start at 1, so 0 or any negative value fails.
            article.RuleFor(x => x.Order)
                .GreaterThan(0).WithMessage("Order must be greater than 0.");

            article.RuleFor(x => x.Code)
                .NotEmpty().WithMessage("Code cannot be empty.");

            article.RuleFor(x => x.Designation)
                .NotEmpty().WithMessage("Designation cannot be empty.");

            article.RuleFor(x => x.ClassId)
                .NotEmpty().WithMessage("Class ID cannot be empty.");

            article.RuleFor(x => x.SubfamilyId)
                .NotEmpty().WithMessage("SubFamily ID cannot be empty.");

            article.RuleFor(x => x.TypeId)
                .NotEmpty().WithMessage("Type ID cannot be empty.");

            article.RuleFor(x => x.MeasurementUnitId)
                .NotEmpty()
                .WithMessage("Measurement Unit ID cannot be empty.");

            article.RuleFor(x => x.SizeUnitId)
                .NotEmpty().WithMessage("Size Unit ID cannot be empty.");

            article.RuleFor(x => x.VatDirectSellingId)
                .NotEmpty().WithMessage("Vat Direct Selling ID cannot be empty.");
        });
    }
}

public class ImportArticlesEndpoint : Endpoint<ImportArticlesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // This is an anonymous POST that carries the whole batch in one command.
        Post("articles/import");

        Description(desc =>
            desc.WithTags("Articles")
                .WithSummary("Import articles")
                .WithDescription("Import multiple articles in bulk."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportArticlesCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Handler failures, which happen after validation has passed, go out through
        // ToProblemDetails.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
