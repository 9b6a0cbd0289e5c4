/*
 * Carries the fields for a new currency and creates it. The command is mapped to
 * CreateCurrencyDto, and the Currency factory builds the currency and checks it against the
 * repository. A successful currency is then added and saved, and its Id is returned in an
 * AddEntityResponse.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Currencies.AddCurrency;

public record AddCurrencyCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public string Acronym { get; set; }
    public string Symbol { get; set; }
    public string Entity { get; set; }
    public decimal ExchangeRate { get; set; }
    public string? Notes { get; set; }
    /// <summary>
    /// Stays null when the request does not send it, and is passed through unchanged to the DTO.
    /// </summary>
    public bool? IsDeleted { get; set; }

    public CreateCurrencyDto ToDto()
    {
        // The arguments are positional, so their order must match the CreateCurrencyDto
        // constructor. Swapping two strings, such as Acronym and Symbol, would still compile.
        return new CreateCurrencyDto(
            Designation,
            Acronym,
            Symbol,
            Entity,
            ExchangeRate,
            Notes,
            IsDeleted
        );
    }
}

public class AddCurrencyCommandHandler(
    GardaRixDbContext database,
    ICurrencyRepository repository) : ICommandHandler<AddCurrencyCommand, Result<AddEntityResponse>>
{
    private readonly GardaRixDbContext _database = database;
    private readonly ICurrencyRepository _repository = repository;

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddCurrencyCommand command, CancellationToken cancellationToken = default)
    {
        var currencyResult = await Currency.CreateAsync(_repository, command.ToDto());

        if (currencyResult.IsFailure)
        {
            // A factory failure returns before anything is added, so no row is written.
            return Result.Failure<AddEntityResponse>(currencyResult.Error);
        }

        var newCurrency = currencyResult.Value;
        await _database.Currencies.AddAsync(newCurrency, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);
        // The Id is read after SaveChangesAsync, and the AddEntityResponse converts implicitly to
        // a successful Result.
        return new AddEntityResponse(newCurrency.Id);
    }
}
