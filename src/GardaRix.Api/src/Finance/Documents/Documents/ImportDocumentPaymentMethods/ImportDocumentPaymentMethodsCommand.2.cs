/*
 * Exposes an anonymous POST route that imports document payment methods in bulk: FastEndpoints
 * runs the validator on the request first, then the endpoint dispatches the command and maps its
 * Result to 200 OK or a ProblemDetails response.
 */
using FastEndpoints;
using FluentValidation;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentPaymentMethods;

public class ImportDocumentPaymentMethodsCommandValidator : Validator<ImportDocumentPaymentMethodsCommand>
{
    public ImportDocumentPaymentMethodsCommandValidator()
    {
        // Under FluentValidation's default cascade both checks run, so a null list reports both
        // messages while an empty list reports only the second.
        RuleFor(command => command.PaymentMethods)
                .NotNull()
                .WithMessage("Payment methods list cannot be null.")
                .NotEmpty()
                .WithMessage("Payment methods list cannot be empty.");

        // Each entry is checked on its own; a default identifier such as Guid.Empty fails
        // NotEmpty, so an item with either ID unset fails validation for the whole request.
        RuleForEach(command => command.PaymentMethods)
                .ChildRules(paymentMethod =>
                {
                    paymentMethod.RuleFor(x => x.DocumentId)
                        .NotEmpty()
                        .WithMessage("Document ID is required.");

                    paymentMethod.RuleFor(x => x.PaymentMethodId)
                        .NotEmpty()
                        .WithMessage("Payment Method ID is required.");
                });
    }
}

public sealed class ImportDocumentPaymentMethodsEndpoint : Endpoint<ImportDocumentPaymentMethodsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("documents/payment-methods/import");
        Description(desc =>
            desc.WithTags("Documents")
                .WithSummary("Import Document Payment Methods")
                .WithDescription("Add a list of document payment methods in bulk. Each payment method includes the document, payment method, and amount. The provided data is validated and saved to the system.")
           , false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportDocumentPaymentMethodsCommand command, CancellationToken cancellationToken = default)
    {
        // Sends the command to its registered handler through the FastEndpoints command bus; only
        // a failed Result becomes a problem response, and success returns a 200 with no body.
        Result commandResult = await command.ExecuteAsync(cancellationToken);
        if (commandResult.IsFailure)
        {
            return commandResult.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
