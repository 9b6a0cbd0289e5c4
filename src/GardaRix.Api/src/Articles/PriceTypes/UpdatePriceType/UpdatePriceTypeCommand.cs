/*
 * Update request for one price type: the ID comes from the route, and the nullable new values are
 * bundled into an UpdatePriceTypeDto for the entity's update.
 */
using System;
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.PriceTypes.UpdatePriceType;

public class UpdatePriceTypeCommand : ICommand<Result>
{
	[FromRoute]
	public Guid Id { get; set; }

	// New Values
	public uint? NewOrder { get; set; }
	public string? NewCode { get; set; }
	public string? NewDesignation { get; set; }
	public int? NewEnumValue { get; set; }
	public string? NewNotes { get; set; }
	public bool? IsDeleted { get; set; }

	public UpdatePriceTypeDto GetUpdatePriceTypeDto() => new(NewOrder, NewCode, NewDesignation, NewEnumValue, NewNotes, IsDeleted);
}
