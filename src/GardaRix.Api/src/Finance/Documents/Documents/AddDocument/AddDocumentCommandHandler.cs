/*
 * Creates a finance document from an add command and stores it, together with any stock movements
 * it causes, in a single save. Document.CreateAsync builds and checks the document using the
 * document repository, the grouped reference repositories and the hasher. The document is then
 * added to the context. For a non-draft document whose type moves stock, the stock processor
 * derives the movements, and these are added too. Failures return their error before
 * SaveChangesAsync runs.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Api.Features.Finance.Documents.Documents.Services;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.Services;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Documents.Documents.AddDocument;

public class AddDocumentCommandHandler(
    IDocumentRepository documentRepository,
    GardaRixDbContext database,
    IPaymentMethodRepository paymentMethodRepository,
    IDocumentSeriesRepository documentSeriesRepository,
    ICurrencyRepository currencyRepository,
    ICustomerRepository customerRepository,
    IUserRepository userRepository,
    IOrderRepository orderRepository,
    IPaymentConditionRepository paymentConditionRepository,
    IArticleRepository articleRepository,
    IVatRateRepository vatRateRepository,
    IVatExemptionReasonRepository vatExemptionRepository,
    IDocumentHasher hasher,
    IDocumentStockProcessor stockProcessor) : ICommandHandler<AddDocumentCommand, Result<AddEntityResponse>>
{
    private readonly IDocumentRepository _documentRepository = documentRepository;
    private readonly GardaRixDbContext _database = database;
    /// <summary>
    /// Groups the lookup repositories into one object so Document.CreateAsync gets them as a single
    /// argument instead of ten separate ones.
    /// </summary>
    private readonly DocumentReferences _documentReferences = new(documentRepository, paymentMethodRepository, documentSeriesRepository, currencyRepository, customerRepository, orderRepository, paymentConditionRepository, articleRepository, vatRateRepository, vatExemptionRepository);
    private readonly IDocumentHasher _hasher = hasher;
    private readonly IDocumentStockProcessor _stockProcessor = stockProcessor;

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddDocumentCommand command, CancellationToken cancellationToken)
    {
        // A creation failure returns at once, before the document is added to the context.
        var result = await Document.CreateAsync(command.ToDto(), _documentRepository, _documentReferences, _hasher, cancellationToken);

        if (result.IsFailure)
            return Result.Failure<AddEntityResponse>(result.Error);

        var document = result.Value;
            
        // AddAsync only tracks the document. Nothing is written until SaveChangesAsync, so a stock
        // failure below leaves the database unchanged by this handler.
        await _database.Documents.AddAsync(document, cancellationToken);
        
        // Drafts never move stock, whatever their type.
        if (!command.IsDraft)
        {
             if (document.TypeAnalyzer.MoveStock())
             {
                 var stockResult = await _stockProcessor.ProcessEmissionAsync(document);
                 if (stockResult.IsFailure)
                     return Result.Failure<AddEntityResponse>(stockResult.Error);

                 // The movements are saved in the same SaveChangesAsync call as the document, so
                 // Entity Framework commits them together or not at all.
                 await _database.StockMovements.AddRangeAsync(stockResult.Value!, cancellationToken);
             }
        }

        await _database.SaveChangesAsync(cancellationToken);

        return new AddEntityResponse(document.Id);
    }
}
