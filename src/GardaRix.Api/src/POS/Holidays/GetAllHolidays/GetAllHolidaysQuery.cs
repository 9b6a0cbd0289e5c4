/*
 * Parameterless request whose handler returns all holiday rows as a list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.Holidays.GetAllHolidays;

public class GetAllHolidaysQuery : ICommand<IEnumerable<Holiday>>;
