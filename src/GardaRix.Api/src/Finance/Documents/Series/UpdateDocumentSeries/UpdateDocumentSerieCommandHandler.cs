/*
 * Applies an edit to one stored document series: it loads the entity by the command's Id, hands
 * the request's DTO and the series repository to the entity's own UpdateAsync, and saves only when
 * that call succeeds. A missing Id yields a not-found result naming the Id, and a failed update
 * returns its error without calling SaveChangesAsync, so nothing is written.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Series.UpdateDocumentSeries;

public class UpdateDocumentSerieCommandHandler : ICommandHandler<UpdateDocumentSeriesCommand, Result>
{
    private readonly IDocumentSeriesRepository _repository;
    private readonly GardaRixDbContext _database;

    public UpdateDocumentSerieCommandHandler(IDocumentSeriesRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }
    public async Task<Result> ExecuteAsync(UpdateDocumentSeriesCommand command, CancellationToken cancellationToken = default)
    {
        DocumentSeries? documentSeries = await _database.DocumentSeries.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (documentSeries is null)
            return Result.EntityNotFound<DocumentSeries>(command.Id.ToString());

        Result result = await documentSeries.UpdateAsync(command.GetUpdateDocumentSerieDto(), _repository);
        if (result.IsFailure) return Result.Failure(result.Error);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
