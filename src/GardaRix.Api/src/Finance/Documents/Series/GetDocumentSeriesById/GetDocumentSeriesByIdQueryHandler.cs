/*
 * Loads one document series by identifier, with its fiscal year and document type navigation
 * properties loaded in the same query. FastEndpoints resolves this handler when the by-id query is
 * executed, and the endpoint turns a null return into a 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Series.GetDocumentSeriesById;

/// <summary>
/// <br/> Represents a <see cref="GetDocumentSeriesByIdQueryHandler"/>.
/// </summary>
public class GetDocumentSeriesByIdQueryHandler : ICommandHandler<GetDocumentSeriesByIdQuery, DocumentSeries?>
{
    private readonly GardaRixDbContext _database;

    /// <summary>
    /// <br/> Initializes a new instance of the <see cref="GetDocumentSeriesByIdQueryHandler"/> class.
    /// </summary>
    public GetDocumentSeriesByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    /// <inheritdoc />
    public async Task<DocumentSeries?> ExecuteAsync(GetDocumentSeriesByIdQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking keeps the entity out of the change tracker, and FirstOrDefaultAsync yields
        // null when no row has the requested Id.
        DocumentSeries? documentSeriesDto = await _database.DocumentSeries
            .Include(x => x.FiscalYear)
            .Include(x => x.DocumentType)
            .Where(x => x.Id == query.Id)
            .AsNoTracking()
            .FirstOrDefaultAsync(cancellationToken);

        return documentSeriesDto;
    }
}
