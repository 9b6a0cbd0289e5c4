using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Holidays.ImportHolidays;

public class ImportHolidaysCommandHandler : ICommandHandler<ImportHolidaysCommand, Result>
{
    private readonly IHolidayRepository _repository;
    private readonly GardaRixDbContext _database;

    public ImportHolidaysCommandHandler(IHolidayRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(ImportHolidaysCommand command, CancellationToken cancellationToken = default)
    {
        var ImportedHolidays = new List<Holiday>(command.Holidays.Count);

        foreach (var dto in command.Holidays)
        {
            var existsById = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (!existsById)
            {
                var holiday = new Holiday
                {
                    Id = dto.Id,
                    Order = dto.Order ?? await _repository.GetNextOrderAsync(cancellationToken),
                    Code = dto.Code,
                    Designation = dto.Designation,
                    Day = (uint)dto.Day,
                    Month = (uint)dto.Month,
                    Year = (uint)dto.Year,
                    Fixed = dto.Fixed,
                    Description = dto.Description
                };

                var existsByCode = await _repository.CodeExistsAsync(holiday.Code, cancellationToken) || ImportedHolidays.HoldsCode(holiday.Code);
                if (existsByCode)
                {
                    holiday.Code = ImportedHolidays.NextCode(await _repository.GetNextCodeAsync(cancellationToken));
                }

                ImportedHolidays.Add(holiday);
            }
        }

        await _database.Holidays.AddRangeAsync(ImportedHolidays, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
