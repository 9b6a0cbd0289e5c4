using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.ImportWarehouses;

/// <summary>
/// DTO representing a Warehouse for import purposes.
/// </summary>
public sealed record ImportWarehousesDto : ImportEntityDto
{
	/// <summary>
	/// Gets or sets a value indicating whether this warehouse is the default warehouse.
	/// </summary>
	public bool IsDefault { get; set; } = false;
}
