/*
 * Import entry for one location: the shared import fields plus the Id of the warehouse that owns
 * it.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.ImportWarehouseLocations
{
    public sealed record ImportWarehouseLocationsDto : ImportEntityDto
    {
        public Guid WarehouseId { get; set; }
    }
}
