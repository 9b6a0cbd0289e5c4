/*
 * Rejects an import command whose list is null or empty. It also checks each entry's acronym,
 * print-copy count and two enum codes, so the handler's casts get defined values.
 */
namespace GardaRix.Api.Features.Finance.Documents.Types.ImportDocumentTypes;

public class ImportDocumentTypesCommandValidator : Validator<ImportDocumentTypesCommand>
{
    #region Constructors

    public ImportDocumentTypesCommandValidator()
    {
        RuleFor(x => x.DocumentTypes)
            .NotEmpty()
                .WithMessage("Document types list cannot be empty.");

        RuleForEach(x => x.DocumentTypes)
            .ChildRules(documentType =>
            {
                documentType.RuleFor(x => x.Acronym)
                    .NotEmpty()
                        .WithMessage("Acronym cannot be empty.");

                // Zero copies is allowed; only negative counts fail.
                documentType.RuleFor(x => x.PrintCopies)
                    .GreaterThanOrEqualTo(0)
                        .WithMessage("Print copies must be greater than or equal to 0.");

                // Enum.IsDefined accepts only declared members, so an int with no matching named
                // value fails.
                documentType.RuleFor(x => x.SaftDocumentType)
                    .Must(x => Enum.IsDefined(typeof(Domain.Enums.SaftDocumentType), x))
                        .WithMessage("Invalid Saft Document Type.");

                documentType.RuleFor(x => x.StockMode)
                    .Must(x => Enum.IsDefined(typeof(Domain.Enums.ProcessArticleStockMode), x))
                        .WithMessage("Invalid Stock Mode.");
            });
    }

    #endregion Constructors
}
