/*
 * Rejects a pay request whose document list is null or empty before the handler runs.
 */
using FastEndpoints;

using FluentValidation;

namespace GardaRix.Api.Features.Finance.Documents.Documents.PayDocuments;

public class PayDocumentsCommandValidator : Validator<PayDocumentsCommand>
{
    public PayDocumentsCommandValidator()
    {
        RuleFor(x => x.Documents)
            .NotEmpty();
    }
}
