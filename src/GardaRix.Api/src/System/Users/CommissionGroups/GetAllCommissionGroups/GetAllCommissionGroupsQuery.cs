/*
 * A parameterless command that routes to the handler returning all commission groups.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.GetAllCommissionGroups;

public class GetAllCommissionGroupsQuery : ICommand<IEnumerable<CommissionGroup>>;
