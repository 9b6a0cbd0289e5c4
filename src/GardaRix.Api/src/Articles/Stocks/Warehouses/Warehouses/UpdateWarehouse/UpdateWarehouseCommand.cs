/*
 * Carries a change to one warehouse, picked by the id marked as a route value, with a nullable new
 * value per field; GetUpdateWarehouseDto passes them, Id excepted, to UpdateWarehouseDto in
 * constructor order.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.UpdateWarehouse;

public class UpdateWarehouseCommand : ICommand<Result>
{
	[FromRoute]
	public Guid Id { get; set; }

	// New Values
	public uint? NewOrder { get; set; }
	public string? NewCode { get; set; }
	public string? NewDesignation { get; set; }
	public bool? NewIsDefault { get; set; }
	public string? NewNotes { get; set; }
	public bool? IsDeleted { get; set; }

	public UpdateWarehouseDto GetUpdateWarehouseDto() => new(NewOrder, NewCode, NewDesignation, NewIsDefault, NewNotes, IsDeleted);
}
