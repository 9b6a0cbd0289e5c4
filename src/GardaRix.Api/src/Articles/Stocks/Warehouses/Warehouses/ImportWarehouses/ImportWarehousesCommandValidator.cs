using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.ImportWarehouses;

/// <summary>
/// Validator for the import Warehouses command.
/// Defines validation rules for a list of Warehouses being imported.
/// </summary>
public class ImportWarehousesCommandValidator
    : Validator<ImportWarehousesCommand>
{
    /// <inheritdoc />
    public ImportWarehousesCommandValidator()
    {
        // Validate that the list of Warehouses is not null and contains at least one item
        RuleFor(x => x.Warehouses)
            .NotEmpty()
            .WithMessage("Warehouses list cannot be empty.");

        // Validate each ImportWarehousesDto in the list
        RuleForEach(x => x.Warehouses).ChildRules(warehouse =>
        {
            // Validate that the Warehouse ID is provided
            warehouse.RuleFor(x => x.Id)
                .NotEmpty()
                .WithMessage("Warehouse ID cannot be empty.");

            // Validate that the Warehouse designation is provided
            warehouse.RuleFor(x => x.Designation)
                .NotEmpty()
                .WithMessage("Designation cannot be empty.");
        });
    }
}
