/*
 * Validates an import request: the detail list must be present and non-empty, and each entry must
 * name an article and a document and carry a Tax object. The handler reads Tax.TaxId for every
 * entry, so the Tax rule keeps it from reading a null Tax.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentDetails {
    public sealed class ImportDocumentDetailsCommandValidator : Validator<ImportDocumentDetailsCommand> {
        public ImportDocumentDetailsCommandValidator() {
            RuleFor(command => command.DocumentDetails)
                .NotNull().WithMessage("DocumentDetails list cannot be null.")
                .NotEmpty().WithMessage("DocumentDetails list cannot be empty.");

            // Applies the per-item validator to each element of the list.
            RuleForEach(command => command.DocumentDetails).SetValidator(new ImportDocumentDetailsDtoValidator());
        }
    }

    public sealed class ImportDocumentDetailsDtoValidator : Validator<ImportDocumentDetailDto> {
        public ImportDocumentDetailsDtoValidator() {
            RuleFor(dto => dto.ArticleId)
                .NotEmpty().WithMessage("Article ID is required.");

            RuleFor(dto => dto.DocumentId)
                .NotEmpty().WithMessage("Document ID is required.");

            RuleFor(dto => dto.Tax)
                .NotNull().WithMessage("Tax is required.");
        }
    }
}
