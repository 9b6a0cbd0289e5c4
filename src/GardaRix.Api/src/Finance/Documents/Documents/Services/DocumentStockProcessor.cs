/*
 * Turns the lines of a finance document into stock movements when it is emitted or cancelled.
 * Emitting an ordinary document moves stock out with negative quantities. A credit note is first
 * checked against its parent invoice and then moves stock back in. Cancellation uses the opposite
 * sign of emission. ProcessDocumentDetailsAsync is the shared step: it skips lines whose article
 * class does not work in stock, expands composed articles into their components, and stamps each
 * movement with line, document number, time and customer. Movements are returned to the caller,
 * and the context is only queried here.
 */
using Microsoft.EntityFrameworkCore;

using GardaRix.Api.Features.Finance.Documents.Common;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Errors;

namespace GardaRix.Api.Features.Finance.Documents.Documents.Services;

public class DocumentStockProcessor(GardaRixDbContext database) : IDocumentStockProcessor
{
	private readonly GardaRixDbContext _database = database;

	public async Task<Result<IEnumerable<StockMovement>>> ProcessEmissionAsync(Document document)
	{
		// A credit note may fail validation, while every other document always yields a successful
		// result.
		if (document.TypeAnalyzer.IsCreditNote())
		{ 
			return await ProcessCreditNoteAsync(document);
		}
		
		IEnumerable<StockMovement> stockMovements = await ProcessDocumentDetailsAsync(document, quantityMultiplier: -1);

		return Result.Success(stockMovements);
	}
	
	private async Task<IEnumerable<StockMovement>> ProcessDocumentDetailsAsync(Document document, int quantityMultiplier)
	{
		List<StockMovement> stockMovements = [];
		
		foreach (DocumentDetail detail in document.Details)
		{
			// FirstAsync throws if the line's article id does not exist, so an unknown article
			// aborts the whole operation.
			if (await _database.Articles.Where(x => x.Id == detail.ArticleId).Select(x => x.Class.WorkInStock).FirstAsync())
			{
				if (await _database.Articles.AsNoTracking().AnyAsync(x => x.Id == detail.ArticleId && x.IsComposed))
				{
					// An empty composition gives no movements at all for that line.
					IEnumerable<(Guid ChildId, decimal Quantity)> children = await GetArticleChildrenAsync(detail.ArticleId);

					foreach ((Guid ChildId, decimal Quantity) child in children)
					{
						StockMovement stockMovement = new();
						stockMovement.ArticleId = child.ChildId;
						// Example: 3 units of a composed article whose component quantity is 2
						// gives |3×2|×(−1) = −6 on emission; Math.Abs makes the sign depend only
						// on the multiplier, never on the line's own sign.
						stockMovement.Quantity = Math.Abs(detail.Quantity * child.Quantity) * quantityMultiplier;
						stockMovement.DetailId = detail.Id;
						stockMovement.DocumentNumber = document.Number;
						// DateTime.Now stamps local server time, and each movement reads the clock
						// separately.
						stockMovement.Date = DateTime.Now;
						// An empty customer id is stored as null so movements without a customer
						// carry no id.
						stockMovement.CustomerId = document.CustomerId == Guid.Empty ? null : document.CustomerId;
						stockMovements.Add(stockMovement);
					}
				}
				else 
				{ 
					StockMovement stockMovement = new();
					stockMovement.ArticleId = detail.ArticleId;
					stockMovement.Quantity = Math.Abs(detail.Quantity) * quantityMultiplier;
					stockMovement.DetailId = detail.Id;
					stockMovement.DocumentNumber = document.Number;
					stockMovement.Date = DateTime.Now;
					stockMovement.CustomerId = document.CustomerId == Guid.Empty ? null : document.CustomerId;
					stockMovements.Add(stockMovement);
				}
			}
		}

		return stockMovements;
	}
	
	private async Task<Result<IEnumerable<StockMovement>>> ProcessCreditNoteAsync(Document document)
	{
		/// Verifica se o artigo e a quantidade existem na fatura original.
		/// Caso ocorra a situação de o artigo existir na fatura original,
		/// em que a quantidade da nota de crédito é superior à original,
		/// então a nota de crédito é rejeitada.

		Document parentDocument = _database.Documents
			.Include(x => x.Details)
			.First(x => x.Id == document.ParentId);

		// Gathers the lines of the parent's other notes, leaving out this note itself and any
		// document whose Status is "A".
		List<DocumentDetail> creditedDetails = await _database.Documents
			.Where(x => x.ParentId == parentDocument.Id && x.Id != document.Id && x.Status != "A")
			.SelectMany(x => x.Details)
			.ToListAsync();
		
		foreach (DocumentDetail detail in document.Details)
		{
			// A line matches only on both article and price, so the same article at a different
			// price counts as absent from the invoice.
			DocumentDetail? parentDetail = parentDocument.Details.FirstOrDefault(x =>
				x.ArticleId == detail.ArticleId && x.Price == detail.Price);
	
			if (parentDetail is null)
			{
				return Result.Failure<IEnumerable<StockMovement>>(
					Error.InvalidOperation(
						$"O artigo {detail.Designation} não existe na fatura original.",
						"InvalidOperation"));
			}
			else
			{
				// Quantities credited by earlier notes and by every matching line of this note
				// are added up and compared with the matching invoice quantity.
				decimal creditedQuantity = creditedDetails
					.Where(x => x.ArticleId == detail.ArticleId && x.Price == detail.Price)
					.Sum(x => x.Quantity)
					+ document.Details
					.Where(x => x.ArticleId == detail.ArticleId && x.Price == detail.Price)
					.Sum(x => x.Quantity);
				decimal invoicedQuantity = parentDocument.Details
					.Where(x => x.ArticleId == detail.ArticleId && x.Price == detail.Price)
					.Sum(x => x.Quantity);

				// Example: the invoice has 10 units at price 5 and earlier notes credited 4, so
				// this note may add 6; 7 would make 11 > 10 and reject the whole note.
				if (creditedQuantity > invoicedQuantity)
				{
					return Result.Failure<IEnumerable<StockMovement>>(
						Error.InvalidOperation(
							$"A quantidade do artigo {detail.Designation} não pode ser superior à quantidade da fatura original.",
							"InvalidOperation"));
				}
			}
		}

		IEnumerable<StockMovement> stockMovements = await ProcessDocumentDetailsAsync(document, quantityMultiplier: 1);
		
		return Result.Success(stockMovements);
	}
	
	/// <summary>
	/// Each child comes with its quantity per unit of the parent, which the caller multiplies by
	/// the line quantity.
	/// </summary>
	private async Task<IEnumerable<(Guid ChildId, decimal Quantity)>> GetArticleChildrenAsync(Guid articleId)
	{
		var children = await _database.ArticleCompositions
			.Where(x => x.ParentId == articleId)
			.Select(x => new
			{
				x.ChildId,
				x.Quantity
			})
			.ToListAsync();

		return children.Select(x => (x.ChildId, x.Quantity));
	}
	
	/// <summary>
	/// Cancellation does not repeat the credit-note checks, and it always succeeds unless a query
	/// throws.
	/// </summary>
	public async Task<Result<IEnumerable<StockMovement>>> ProcessCancellationAsync(Document document)
	{
		// Cancelling reverses the emission: goods taken out go back in, goods a credit note returned go out.
		IEnumerable<StockMovement> stockMovements = await ProcessDocumentDetailsAsync(
			document, 
			quantityMultiplier: document.TypeAnalyzer.IsCreditNote() ? -1 : 1);

		return Result.Success(stockMovements);
	}
}
