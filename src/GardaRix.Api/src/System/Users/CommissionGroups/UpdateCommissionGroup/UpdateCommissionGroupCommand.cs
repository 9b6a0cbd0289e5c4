/*
 * Request for changing one commission group. Id is bound from the route, and six nullable fields
 * are passed by ToDto to an UpdateCommissionGroupDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.UpdateCommissionGroup;

public class UpdateCommissionGroupCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public decimal? NewCommission { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Positional, so the order must match the UpdateCommissionGroupDto constructor.
    /// </summary>
    public UpdateCommissionGroupDto ToDto() => new(NewOrder, NewCode, NewDesignation, NewCommission, NewNotes, IsDeleted);
}
