/*
 * Checks an import request before the endpoint executes. The list must not be empty, and each
 * entry needs a designation and an acronym along with a next number and range bounds that are not
 * negative.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.Finance.Documents.Series.ImportDocumentSeries;

/// <summary>
/// <br/> Represents a <see cref="ImportDocumentSeriesCommandValidator"/>.
/// </summary>
public class ImportDocumentSeriesCommandValidator : Validator<ImportDocumentSeriesCommand>
{
    public ImportDocumentSeriesCommandValidator()
    {
        RuleFor(x => x.DocumentSeries)
            .NotEmpty().WithMessage("Document series list cannot be empty.");

        // ChildRules runs the nested rules once per item, so failures are reported against the
        // index of the entry that broke them.
        RuleForEach(x => x.DocumentSeries).ChildRules(documentSeries =>
        {
            documentSeries.RuleFor(x => x.Designation)
                .NotEmpty().WithMessage("Designation cannot be empty.");

            documentSeries.RuleFor(x => x.NextNumber)
                .GreaterThanOrEqualTo(0).WithMessage("Next number must be greater than or equal to 0.");

            documentSeries.RuleFor(x => x.NumberRangeBegin)
                .GreaterThanOrEqualTo(0).WithMessage("Number range begin must be greater than or equal to 0.");

            // Each bound is only checked for sign; no rule here compares begin with end or places
            // NextNumber inside the range.
            documentSeries.RuleFor(x => x.NumberRangeEnd)
                .GreaterThanOrEqualTo(0).WithMessage("Number range end must be greater than or equal to 0.");

            documentSeries.RuleFor(x => x.Acronym)
                .NotEmpty().WithMessage("Acronym cannot be empty.");
        });
    }
}
