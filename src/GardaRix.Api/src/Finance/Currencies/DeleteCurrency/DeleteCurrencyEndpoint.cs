/*
 * Deletes a currency through an anonymous DELETE route. The handler loads the currency by Id and
 * refuses removal while the repository reports it as referenced; otherwise it removes and saves
 * it. The endpoint turns the Result into an empty 200 or a problem response.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Currencies.DeleteCurrency;

/// <summary>
/// The checks run in a fixed order, existence first and then references, so an unknown Id reports
/// not found rather than in use.
/// </summary>
public class DeleteCurrencyCommandHandler(
    ICurrencyRepository currenyRepository,
    GardaRixDbContext database
) : ICommandHandler<DeleteCurrencyCommand, Result>
{
    private readonly ICurrencyRepository _currenyRepository = currenyRepository;
    private readonly GardaRixDbContext _database = database;
    public async Task<Result> ExecuteAsync(DeleteCurrencyCommand command, CancellationToken cancellationToken = default)
    {
        var currencies = await _database.Currencies.FirstOrDefaultAsync(currency =>
                                                                  currency.Id == command.Id,
                                                                  cancellationToken);
        if (currencies == null) return Result.EntityNotFound<Domain.Entities.Currency>(command.Id.ToString());
        var isReferenced = await _currenyRepository.IsReferencedAsync(command.Id, cancellationToken);
        if (isReferenced)
        {
            // A referenced currency is left in place, and EntityInUse is returned without saving.
            return Result.EntityInUse;
        }
        // Remove only marks the tracked entity as deleted; the delete is written when
        // SaveChangesAsync runs.
        _database.Currencies.Remove(currencies);
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}

public class DeleteCurrencyEndpoint : Endpoint<DeleteCurrencyCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        base.AllowAnonymous();
        // As with the country route, a request whose id is not a Guid does not match this route.
        base.Delete("currencies/{id:guid}");

        base.Description(desc => desc
            .WithSummary("Delete Currency")
            .WithDescription(
                "Delete a currency by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent."
            )
            .WithTags("Currencies"));
    }
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteCurrencyCommand command, CancellationToken cancellationToken = default)
    {
        var response = await command.ExecuteAsync(cancellationToken);
        if (response.IsFailure)
        {
            return response.ToProblemDetails();
        }
        return TypedResults.Ok();
    }
}
