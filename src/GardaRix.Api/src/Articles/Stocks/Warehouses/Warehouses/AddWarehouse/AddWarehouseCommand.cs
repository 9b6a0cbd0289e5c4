/*
 * Holds the fields for creating a warehouse and maps them positionally into a CreateWarehouseDto
 * for the domain factory; the handler answers with the new entity's id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.AddWarehouse;

public record AddWarehouseCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public bool IsDefault { get; set; }
    public string Notes { get; set; }
    public bool? IsDeleted { get; set; }
    public IEnumerable<string> Locations { get; set; }

    /// <summary>
    /// Arguments are positional, so their order must match the CreateWarehouseDto constructor
    /// parameters.
    /// </summary>
    public CreateWarehouseDto ToDto() => new(
        this.Designation,
        this.IsDefault,
        this.Notes,
        this.IsDeleted,
        this.Locations);
}
