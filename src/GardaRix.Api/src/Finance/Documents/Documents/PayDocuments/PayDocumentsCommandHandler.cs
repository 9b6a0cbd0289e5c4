/*
 * Settles a batch of documents with a single receipt. The handler loads every requested document
 * and fails if any ID has no match. It then creates a receipt whose tax is the documents' combined
 * tax and spreads the receipt amount over their unpaid balances, with one payment per document it
 * reaches. The receipt, its payments and a note listing the paid document numbers are saved in one
 * SaveChangesAsync call, so an early failure returns before anything from this call is saved.
 */
using FastEndpoints;

using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.PayDocuments;

public class PayDocumentsCommandHandler : ICommandHandler<PayDocumentsCommand,
                                                          Result<Guid>>
{
    private readonly GardaRixDbContext _database;
    private readonly IReceiptRepository _repository;
    private readonly ReceiptReferences _references;
    private readonly IPaymentRepository _documentPaymentRepository;
    private readonly IMoneyToWordsSevice _moneyToWordsService;

    public PayDocumentsCommandHandler(GardaRixDbContext database,
                                      IReceiptRepository repository,
                                      ICurrencyRepository currencyRepository,
                                      IPaymentMethodRepository paymentMethodRepository,
                                      IPaymentRepository documentPaymentRepository,
                                      IMoneyToWordsSevice moneyToWordsService)
    {
        _database = database;
        _repository = repository;
        // Receipt creation looks up the currency and payment method through this helper, which is
        // built from the two repositories; the repositories themselves are not kept as fields.
        _references = new(currencyRepository, paymentMethodRepository);
        _documentPaymentRepository = documentPaymentRepository;
        _moneyToWordsService = moneyToWordsService;
    }

    public async Task<Result<Guid>> ExecuteAsync(PayDocumentsCommand command,
                                                 CancellationToken ct = default)
    {
        List<Guid> documentIds = [.. command.Documents];

        List<Document> documents = await _database.Documents
                                                  .Where(x => documentIds.Contains(x.Id))
                                                  .ToListAsync(ct);

        // A count mismatch means at least one requested ID matched no document, and the error
        // reports the first such ID.
        if (documents.Count != documentIds.Count)
        {
            return Result.Failure<Guid>(Error.GetEntityNotFoundError("Document",
                                                                     documentIds.Except(documents.Select(x => x.Id))
                                                                                .First()
                                                                                .ToString()));
        }

        // Tax is summed over all requested documents, even those the loop below may not reach once
        // the money runs out.
        decimal taxPayable = documents.Sum(x => x.TotalTax);
        Domain.Entities.Dtos.CreateReceiptDto createReceipt = command.GetCreatePaymentDto(taxPayable);
        Result<Receipt> resultReceipt = await Receipt.CreateAsync(createReceipt,
                                                                  _repository,
                                                                  _references,
                                                                  ct);

        if (resultReceipt.IsFailure)
        {
            return Result.Failure<Guid>(resultReceipt.Error);
        }

        Receipt receipt = resultReceipt.Value;
        // Allocation starts from the created receipt's amount, not from the raw request field.
        decimal remainingAmount = receipt.Amount;
        List<Payment> payments = [];

        // Documents are visited in the order the query returned them, which need not match the
        // request order, and earlier ones are paid first.
        foreach (Document document in documents)
        {
            // Pays the smaller of the money left and the document's unpaid balance. For example,
            // with a receipt of 150 and balances of 100 and 80, the first document gets 100 and
            // leaves 50, then the second gets 50 and leaves zero.
            decimal amountToPay = Math.Min(remainingAmount, document.TotalFinal - await _documentPaymentRepository.GetTotalPaidAsync(document.Id, ct));

            Result<Payment> addDocument = await document.AssociateReceiptAsync(receipt,
                                                                               _documentPaymentRepository,
                                                                               amountToPay,
                                                                               ct);

            if (addDocument.IsFailure)
            {
                return Result.Failure<Guid>(addDocument.Error);
            }

            payments.Add(addDocument.Value);

            remainingAmount -= amountToPay;
            receipt.Notes += $"{document.Number}, ";

            // Stops once the receipt amount is used up, so later documents get no payment and no
            // entry in the notes.
            if (remainingAmount == decimal.Zero)
            {
                break;
            }
        }

        // Removes the trailing separator, so "F1, F2, " becomes "F1, F2".
        receipt.Notes = receipt.Notes.TrimEnd([',', ' ']);
        receipt.AmountInWords = _moneyToWordsService.ConvertToWords(receipt.Amount,
                                                                   receipt.CurrencyCode);

        await _database.Receipts.AddAsync(receipt, ct);
        await _database.Payments.AddRangeAsync(payments, ct);

        await _database.SaveChangesAsync(ct);

        return Result.Success(receipt.Id);
    }
}
