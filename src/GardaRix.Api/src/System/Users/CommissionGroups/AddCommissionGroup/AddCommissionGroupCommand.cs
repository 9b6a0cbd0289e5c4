/*
 * Carries the fields for creating a commission group and maps them into a
 * CreateUserCommissionGroupDto; as a FastEndpoints command it yields a Result wrapping an
 * AddEntityResponse.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.AddCommissionGroup;

public class AddCommissionGroupCommand : ICommand<Result<AddEntityResponse>>
{
    public required string Designation { get; set; }
    public required decimal Commission { get; set; }
    public string? Notes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Arguments are positional, so their order must match the DTO constructor's parameters.
    /// </summary>
    public CreateUserCommissionGroupDto ToDto() => new(Designation, Commission, Notes, IsDeleted);
}
