/*
 * Rejects an import command whose document list is null or empty, and applies
 * ImportDocumentDtoValidator to every element of the list.
 */
using FluentValidation;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocuments;

public sealed class ImportDocumentsCommandValidator : Validator<ImportDocumentsCommand>
{
    public ImportDocumentsCommandValidator()
    {
        RuleFor(command => command.Documents)
            .NotNull()
            .WithMessage("Documents list cannot be null.")
            .NotEmpty()
            .WithMessage("Documents list cannot be empty.");

        // Each document is validated on its own, so errors can point to the item that failed.
        RuleForEach(command => command.Documents)
            .SetValidator(new ImportDocumentDtoValidator());
    }
}

/// <summary>
/// Only checks that values are present. Whether the ids point to stored rows is left to the
/// handler's CheckForExistenceAsync.
/// </summary>
public sealed class ImportDocumentDtoValidator : Validator<ImportDocumentDto>
{
    public ImportDocumentDtoValidator()
    {
        RuleFor(dto => dto.Number).NotEmpty().WithMessage("Document number is required.");

        RuleFor(dto => dto.Hash).NotEmpty().WithMessage("Document hash is required.");

        // NotEmpty on an id rejects its default value, so an unset id fails here rather than as a
        // not-found in the handler.
        RuleFor(dto => dto.CustomerId).NotEmpty().WithMessage("Customer ID is required.");

        RuleFor(dto => dto.CurrencyId).NotEmpty().WithMessage("Currency ID is required.");

        RuleFor(dto => dto.SerieId).NotEmpty().WithMessage("Series ID is required.");
    }
}
