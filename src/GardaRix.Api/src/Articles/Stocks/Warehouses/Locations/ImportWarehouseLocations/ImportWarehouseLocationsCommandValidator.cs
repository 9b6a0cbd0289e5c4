/*
 * Rejects an import whose list is null or empty. Each entry then needs a non-default Id, because
 * Guid.Empty fails NotEmpty. It also needs a Designation that is not null, empty or whitespace.
 * WarehouseId has no rule here.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.ImportWarehouseLocations
{
    public class ImportWarehouseLocationsCommandValidator : Validator<ImportWarehouseLocationsCommand>
    {
        public ImportWarehouseLocationsCommandValidator()
        {
            RuleFor(x => x.WarehouseLocations)
                .NotEmpty()
                .WithMessage("WarehouseLocations list cannot be empty.");

            RuleForEach(x => x.WarehouseLocations).ChildRules(warehouseLocation =>
            {
                warehouseLocation.RuleFor(x => x.Id)
                    .NotEmpty()
                    .WithMessage("WarehouseLocation ID cannot be empty.");

                warehouseLocation.RuleFor(x => x.Designation)
                    .NotEmpty()
                    .WithMessage("Designation cannot be empty.");
            });
        }
    }
}
