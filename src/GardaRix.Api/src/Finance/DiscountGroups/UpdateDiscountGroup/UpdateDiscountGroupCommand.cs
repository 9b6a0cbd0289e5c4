/*
 * Handles a PUT that updates one discount group. The endpoint sends the command through the
 * FastEndpoints command bus to the handler. The handler loads the group by its route id and
 * applies the nullable values through the entity's UpdateAsync with the repository. It saves only
 * if that call succeeds. A failure becomes problem details, and success becomes an empty 200
 * response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.Finance.DiscountGroups.UpdateDiscountGroup;

public class UpdateDiscountGroupCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public Guid? TerminalId { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewNotes { get; set; }

    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Packs the values into the update DTO in this order: order, code, designation, notes,
    /// deletion flag.
    /// </summary>
    public UpdateDiscountGroupDto GetUpdateDiscountGroupDto()
    {
        return new(NewOrder, NewCode, NewDesignation, NewNotes, IsDeleted);
    }
}

public class UpdateDiscountGroupCommandHandler(
    IDiscountGroupRepository repository,
    GardaRixDbContext database
) : ICommandHandler<UpdateDiscountGroupCommand, Result>
{
    private readonly IDiscountGroupRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateDiscountGroupCommand command, CancellationToken cancellationToken = default)
    {
        // Loads the group through the context, so changes that UpdateAsync makes to it are written
        // by SaveChangesAsync below.
        DiscountGroup? discountGroup = await _database.DiscountGroups
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (discountGroup is null)
        {
            // An unknown id returns a not-found result keyed by the id string, before any update
            // or save runs.
            return Result.EntityNotFound<DiscountGroup>(command.Id.ToString());
        }

        Result result = await discountGroup.UpdateAsync(command.GetUpdateDiscountGroupDto(), _repository);

        // On failure the error is rewrapped and SaveChangesAsync is skipped, so this handler
        // persists nothing.
        if (result.IsFailure)
        {
            return Result.Failure(result.Error);
        }

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

public class UpdateDiscountGroupEndpoint : Endpoint<UpdateDiscountGroupCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint stops non-GUID ids from matching this route, and the id segment
        // binds to Id through FromRoute.
        Put("discountgroups/{id:guid}");

        Description(desc => desc.WithTags("Discountgroups")
            .WithSummary("Update Discount Group")
            .WithDescription("Update a discount group by its unique identifier, including its order, code, designation, notes, terminal association, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateDiscountGroupCommand command, CancellationToken cancellationToken = default)
    {
        // Dispatches the command to UpdateDiscountGroupCommandHandler through the FastEndpoints
        // command bus.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // ToProblemDetails turns the failed Result into the error response.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
