/*
 * Inserts imported document types whose Id is not yet stored and skips the rest. For each DTO in
 * list order, it asks the repository whether the Id exists and, if not, builds a DocumentType
 * entity. All new entities are then added through the database context and written in one save.
 * Existing rows are never updated.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Documents.Types.ImportDocumentTypes;

public class ImportDocumentTypesCommandHandler : ICommandHandler<ImportDocumentTypesCommand, Result>
{
    #region Members

    private readonly IDocumentTypeRepository _documentTypeRepository;
    private readonly string _databseCoutry;

    private readonly GardaRixDbContext _database;

    #endregion Members

    #region Constructors

    public ImportDocumentTypesCommandHandler(
        IDocumentTypeRepository documentTypeRepository,
        GardaRixDbContext database,
        IConfiguration configuration
    )
    {
        _documentTypeRepository = documentTypeRepository;
        _database = database;
        // The country comes from the "Country" configuration value, lower-cased, so "PT" becomes
        // "pt". When the value is missing, "pt" is used.
        _databseCoutry = configuration.GetSection("Country").Value?.ToLower() ?? "pt";
    }

    #endregion Constructors

    #region Methods

    public async Task<Result> ExecuteAsync(
        ImportDocumentTypesCommand command,
        CancellationToken cancellationToken = default
    )
    {
        List<DocumentType> importedDocumentTypes = new List<DocumentType>(
            command.DocumentTypes.Count
        );

        foreach (ImportDocumentTypeDto dto in command.DocumentTypes)
        {
            // A DTO whose Id already exists raises no error, and the command still returns
            // Success.
            if (await _documentTypeRepository.ExistsAsync(dto.Id, cancellationToken) == false)
            {
                DocumentType documentType = new DocumentType
                {
                    Id = dto.Id,
                    Order = dto.Order ?? await _documentTypeRepository.GetNextOrderAsync(cancellationToken),
                    Code = dto.Code,
                    Acronym = new DocumentTypeAnalyzer(dto.Acronym).GetTypeForCountry(_databseCoutry),
                    Designation = dto.Designation,
                    AcronymLastSerie = dto.AcronymLastSerie,
                    Credit = dto.Credit,
                    CreditDebit = dto.CreditDebit,
                    PrintCopies = dto.PrintCopies,
                    PrintRequestMotive = dto.PrintRequestMotive,
                    PrintRequestConfirmation = dto.PrintRequestConfirmation,
                    PrintOpenDrawer = dto.PrintOpenDrawer,
                    WayBill = dto.WayBill,
                    WsAtDocument = dto.WsAtDocument,
                    SaftAuditFile = dto.SaftAuditFile,
                    SaftDocumentType = (Domain.Enums.SaftDocumentType)dto.SaftDocumentType,
                    StockMode = (Domain.Enums.ProcessArticleStockMode)dto.StockMode,
                    IsDeleted = dto.IsDeleted,
                    Notes = dto.Notes,
                };

                importedDocumentTypes.Add(documentType);
            }
        }

        // Nothing is added until the loop ends, so an exception inside the loop saves nothing. If
        // every Id already exists, an empty list is added and saved.
        await _database.DocumentTypes.AddRangeAsync(importedDocumentTypes, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }

    #endregion Methods
}
