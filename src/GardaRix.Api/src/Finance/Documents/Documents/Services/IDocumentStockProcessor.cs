using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Documents.Services;

/// <summary>
/// The stock movements that issuing or cancelling a document makes.
/// </summary>
public interface IDocumentStockProcessor
{
    Task<Result<IEnumerable<StockMovement>>> ProcessEmissionAsync(Document document);

    Task<Result<IEnumerable<StockMovement>>> ProcessCancellationAsync(Document document);
}
