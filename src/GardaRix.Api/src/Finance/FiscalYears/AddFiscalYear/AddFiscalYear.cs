/*
 * Creates a fiscal year from an incoming command and stores it. The handler turns the command into
 * a creation DTO and passes it, with the fiscal year repository, to FiscalYear.CreateAsync for
 * building and checking. A failure ends the request before anything touches the database context.
 * On success the entity is added and saved, and its Id is returned.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.FiscalYears.AddFiscalYear;

public record AddFiscalYearCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public int Year { get; set; }
    public string? Acronym { get; set; }
    public string? Notes { get; set; }

    public CreateFiscalYearDto ToDto()
    { 
        return new CreateFiscalYearDto(Designation,Acronym,Year,Notes);
    }
}

public class AddFiscalYearHandler(IFiscalYearRepository repository, GardaRixDbContext database) : ICommandHandler<AddFiscalYearCommand, Result<AddEntityResponse>>
{
    private readonly IFiscalYearRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;
public async Task<Result<AddEntityResponse>> ExecuteAsync(AddFiscalYearCommand command,
                                                            CancellationToken cancellationToken)
    {
        // CreateAsync gets the repository as well as the DTO, so the domain can consult stored
        // fiscal years while it decides whether creation succeeds.
        var createResult = await FiscalYear.CreateAsync(command.ToDto(), _repository);
        if (createResult.IsFailure)
        {
            // The error is passed through unchanged and nothing has been added to the context yet,
            // so a failed creation writes nothing.
            return Result.Failure<AddEntityResponse>(createResult.Error);
        }
        var newFiscalYear = createResult.Value;

        await _database.FiscalYears.AddAsync(newFiscalYear, cancellationToken);
        // Without this save the added entity would stay pending in the context and would never be
        // written.
        await _database.SaveChangesAsync();

        // Returning the response object directly relies on an implicit conversion to a successful
        // Result.
        return new AddEntityResponse(newFiscalYear.Id);
    }
}
