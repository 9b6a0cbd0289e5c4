/*
 * Imports a batch of document series, skipping entries whose Id is already stored and building the
 * rest through the domain factory so its rules and reference checks apply. Imported values then
 * overwrite the identity, order, code and audit fields the factory set. All new series are added
 * and saved together at the end. On the first factory failure the handler returns that error
 * before its own AddRange and SaveChanges run.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Documents.Series.ImportDocumentSeries;

/// <summary>
/// <br/> Represents a <see cref="ImportDocumentSeriesCommandHandler"/>.
/// </summary>
public class ImportDocumentSeriesCommandHandler : ICommandHandler<ImportDocumentSeriesCommand, Result>
{
    private readonly IDocumentSeriesRepository _documentSeriesRepository;
    private readonly DocumentSeriesReferences _documentSeriesReferences;
    private readonly GardaRixDbContext _database;

    /// <summary>
    /// <br/> Initializes a new instance of the <see cref="ImportDocumentSeriesCommandHandler"/> class.
    /// </summary>
    public ImportDocumentSeriesCommandHandler(
        IDocumentSeriesRepository documentSeriesRepository,
        IFiscalYearRepository fiscalYearRepository,
        IDocumentTypeRepository documentTypeRepository,
        GardaRixDbContext database)
    {
        _documentSeriesRepository = documentSeriesRepository;
        // The references helper is built from the two repositories and handed to CreateAsync for
        // every item.
        _documentSeriesReferences = new DocumentSeriesReferences(fiscalYearRepository, documentTypeRepository);
        _database = database;
    }

    /// <inheritdoc />
    public async Task<Result> ExecuteAsync(ImportDocumentSeriesCommand command, CancellationToken cancellationToken = default)
    {
        List<DocumentSeries> importedDocumentSeries = new(command.DocumentSeries.Count);

        foreach (ImportDocumentSeriesDto dto in command.DocumentSeries)
        {
            // Each entry is checked against stored series one by one, so an Id that appears twice
            // within the same batch is not yet stored when the second copy is checked.
            bool exists = await _documentSeriesRepository.ExistsAsync(dto.Id, cancellationToken);
            if (exists)
            {
                continue;
            }

            Result<DocumentSeries> result = await DocumentSeries.CreateAsync(dto.ToCreateDocumentSeriesDto(), _documentSeriesRepository, _documentSeriesReferences, cancellationToken);
            if (result.IsFailure)
            {
                return Result.Failure(result.Error);
            }

            DocumentSeries documentSeries = result.Value;
            // Replaces the identifier the factory produced so the imported record keeps its
            // incoming Id.
            documentSeries.Id = dto.Id;
            // A null imported Order keeps the value the factory assigned.
            documentSeries.Order = dto.Order ?? documentSeries.Order;
            documentSeries.Code = dto.Code;
            documentSeries.IsDeleted = dto.IsDeleted;
            // Missing timestamps fall back to local DateTime.Now, and missing audit identifiers
            // fall back to Guid.Empty.
            documentSeries.CreatedAt = dto.CreatedAt ?? DateTime.Now;
            documentSeries.ATDocCodeValidationSeries = dto.ATDocCodeValidationSeries;
            documentSeries.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
            documentSeries.CreatedBy = dto.CreatedBy ?? Guid.Empty;
            documentSeries.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
            documentSeries.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
            documentSeries.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;

            importedDocumentSeries.Add(documentSeries);
        }

        // Only non-skipped series are added; if every entry already existed the list is empty and
        // nothing new is inserted.
        await _database.DocumentSeries.AddRangeAsync(importedDocumentSeries, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
