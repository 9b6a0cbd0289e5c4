/*
 * Marks a table as reserved through an HTTP PUT. The endpoint runs the command, and the handler
 * loads the table by id. If the table is missing, the handler returns a not-found error. Otherwise
 * it calls Reserve on the entity and writes the table back only when that call reports a change,
 * returning success in both cases. The endpoint turns a failed Result into problem details and a
 * successful one into an empty 200.
 */
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Endpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using GardaRix.Domain.Repositories;

namespace GardaRix.Api.Features.POS.Tables.ReserveTable;

/// <summary>
/// Command to Reserve a free Table
/// </summary>
public record ReserveTableCommand(Guid TableId) : ICommand<Result>;

/// <summary>
/// Handler for <see cref="ReserveTableCommand"/>
/// </summary>
public class ReserveTableCommandHandler(ITableRepository repository)
    : ICommandHandler<ReserveTableCommand, Result>
{
    public async Task<Result> ExecuteAsync(
        ReserveTableCommand command,
        CancellationToken cancellationToken = default)
    {
        var Table = await repository.GetByIdAsync(command.TableId, cancellationToken);
        // The not-found error carries the requested id, so the problem response can identify which
        // table was missing.
        if (Table == null)
            return EntityErrors.NotFound(command.TableId);

        // When Reserve yields false, no update is issued and the command still reports success, so
        // the endpoint answers 200 without writing.
        bool isReserved = Table.Reserve().Value;
        if (isReserved)
            await repository.UpdateAsync(Table, cancellationToken);

        return Result.Success();
    }
}

/// <summary>
/// Endpoint for handling the <see cref="ReserveTableCommand"/>s
/// </summary>
public class ReserveTableEndpoint
    : Endpoint<ReserveTableCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("tables/{TableId:guid}/reserve");
        Description(desc => desc
            .WithTags(["Tables"])
            .WithSummary("Reserve a free Table")
            .WithDescription("Turn reserved a specific free Table by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ReserveTableCommand command,
        CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        // A failure here, such as the handler's not-found error, is returned as problem details
        // instead of Ok.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
