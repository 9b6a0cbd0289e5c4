/*
 * Checks an add-document command before it reaches the handler: it needs a customer, a type and at
 * least some detail lines.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.Documents.Documents.AddDocument;

public class AddDocumentCommandValidator : Validator<AddDocumentCommand>
{
    public AddDocumentCommandValidator()
    {
        // A customer must come either as an id or as an inline customer. If both are missing, both
        // rules report an error; if both are given, both rules pass.
        RuleFor(x => x.CustomerId)
            .NotEmpty()
            .When(x => x.Customer is null);

        RuleFor(x => x.Customer)
            .NotEmpty()
            .When(x => !x.CustomerId.HasValue);

        RuleFor(x => x.Type)
            .NotEmpty();

        RuleFor(x => x.Details)
            .NotEmpty();
    }
}
