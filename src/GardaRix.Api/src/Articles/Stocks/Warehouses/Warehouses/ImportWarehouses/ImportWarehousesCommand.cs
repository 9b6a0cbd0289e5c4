/*
 * Carries an optional list of warehouse rows to import; running it yields a plain Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.ImportWarehouses;

public record ImportWarehousesCommand : ICommand<Result> 
{
	public List<ImportWarehousesDto>? Warehouses { get; set; }
}
