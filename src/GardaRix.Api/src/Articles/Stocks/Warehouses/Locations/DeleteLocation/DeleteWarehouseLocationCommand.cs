/*
 * Request to delete one warehouse location, using the shared delete-entity command shape.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.DeleteLocation
{
    public record DeleteWarehouseLocationCommand : DeleteEntityCommand;
}
