/*
 * Handles holiday creation. The domain factory builds and checks the new holiday using the
 * repository, then the handler inserts it, saves, and returns the generated id. If the factory
 * fails, its error is passed back and nothing is added to the context.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Holidays.AddHoliday;

public class AddHolidayCommandHandler : ICommandHandler<AddHolidayCommand, Result<AddEntityResponse>>
{
    private readonly IHolidayRepository _repository;

    private readonly GardaRixDbContext _database;

    public AddHolidayCommandHandler(GardaRixDbContext database, IHolidayRepository repository)
    {
        _database = database;
        _repository = repository;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddHolidayCommand command, CancellationToken cancellationToken = default)
    {
        // Creation goes through the entity's async factory rather than a constructor, so any rules
        // the factory checks through the repository apply before the row is added.
        var holidayResult = await Domain.Entities.Holiday.CreateAsync(_repository, command.ToDto());
        
        if (holidayResult.IsFailure)
        {
            return Result.Failure<AddEntityResponse>(holidayResult.Error);
        }

        var newHoliday = holidayResult.Value;

        await _database.Holidays.AddAsync(newHoliday, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        // The id read here is the one held by the saved entity. Returning the response directly
        // relies on an implicit conversion to a success result.
        return new AddEntityResponse(newHoliday.Id);
    }
}
