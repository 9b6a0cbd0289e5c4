/*
 * Checks an import request before it runs: the list must have entries, and each entry needs an Id,
 * a positive Order, a Code and a Designation.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.ImportInputReaders;

/// <summary>
/// Validator for the <see cref="ImportInputReadersCommand"/>.
/// </summary>
public class ImportInputReadersCommandValidator : Validator<ImportInputReadersCommand>
{
  public ImportInputReadersCommandValidator()
  {
    RuleFor(x => x.InputReaders)
      .NotEmpty()
        .WithMessage("Input Readers list cannot be empty.");

    // Each entry is checked on its own, so an Order of 0 or below fails, and the import DTO's
    // mapping can mark Designation as non-null because it is checked here.
    RuleForEach(x => x.InputReaders)
      .ChildRules(entity =>
      {
        entity.RuleFor(x => x.Id)
          .NotEmpty()
            .WithMessage("Input Reader ID cannot be empty.");

        entity.RuleFor(x => x.Order)
          .GreaterThan(0).WithMessage("Order must be greater than 0.");

        entity.RuleFor(x => x.Code)
          .NotEmpty().WithMessage("Code cannot be empty.");

        entity.RuleFor(x => x.Designation)
          .NotEmpty()
            .WithMessage("Designation cannot be empty.");
      });
  }
}
