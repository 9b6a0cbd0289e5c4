/*
 * Carries the holiday id, bound from the {id} route segment.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Holidays.GetHolidayById;

public class GetHolidayByIdQuery : ICommand<Holiday>
{
	[FromRoute]
	public Guid Id { get; set; }
}
