/*
 * Builds the data for a customer's current-account report over a date range. The handler widens
 * the range to whole days and loads the customer and company details. It then gathers the
 * customer's non-draft sales documents and receipt payments from that range as transactions
 * ordered by date. Document transactions get their related document numbers appended to their
 * references, and period totals are summed over the combined list.
 */
using FastEndpoints;
using GardaRix.Application.Features.Company;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using GardaRix.Api.Features.Finance.Documents;
using GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsRelations;
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;

namespace GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportData;

public class GetCurrentAccountReportDataQueryHandler(
    GardaRixDbContext database,
    ICompanyInformationService companyInfoService) : ICommandHandler<GetCurrentAccountReportDataQuery, CurrentAccountReportData>
{
    private readonly GardaRixDbContext _database = database;
    private readonly ICompanyInformationService _companyInfoService = companyInfoService;

    public async Task<CurrentAccountReportData> ExecuteAsync(GetCurrentAccountReportDataQuery request, CancellationToken cancellationToken = default)
    {
        // This must run first because it rewrites the request's dates in place, and both the
        // report header and the database filters read the adjusted values.
        AdjustQueryDates(request);

        Application.Features.Reports.Customers.Customer? customer = await _database.Customers
           .Where(x => x.Id == request.Id)
           .Select(customer => new Application.Features.Reports.Customers.Customer
           {
               CreatedAt = customer.CreatedAt,
               Code = customer.Code,
               Name = customer.Name,
               FiscalNumber = customer.FiscalNumber,
               Discount = customer.Discount,
               Telephone = customer.Phone,
               Type = customer.CustomerType.Designation,
               TypeCode = customer.CustomerType.Code,
           })
           .FirstOrDefaultAsync(cancellationToken);

        // An unknown customer id returns null before any other query runs.
        if (customer == null)
            return null;

        CurrentAccountReportData accountReport;
        accountReport = new CurrentAccountReportData
        {
            Company = await _companyInfoService.GetCompanyInformationAsync(cancellationToken)
        };

        // After adjustment the end date still falls on the requested day, so the report shows the
        // days the caller asked for.
        accountReport.StartDate = DateOnly.FromDateTime(request.StartDate);
        accountReport.EndDate = DateOnly.FromDateTime(request.EndDate);

        accountReport.Customer = customer;

        var query = _database.Documents.Where(d => d.CustomerId == request.Id)
            .Where(d => d.CreatedAt >= request.StartDate && d.CreatedAt <= request.EndDate)
            .Where(d => d.Type == "FS" || d.Type == "FR" || d.Type == "FT" || d.Type == "NC")
            .Where(d => d.IsDraft == false && d.Status != "A");

        // Credit and debit depend on the type. An FT of 100 gives debit 100 and credit 0, and an
        // NC of 100 gives credit 100 and debit 0. An FS or FR of 100 gives both, netting to zero.
        var transactions = await query.Select(x => new Application.Features.Reports.Customers.CurrentAccount.Transaction
        {
            DocumentId = x.Id,
            Date = x.CreatedAt,
            DocumentNumber = x.Number,
            Designation = x.Series.DocumentType.Designation,
            References = x.Notes,
            Credit = (x.Type == "FR" || x.Type == "FS" || x.Type == "NC") ? x.TotalFinal : 0,
            Debit = x.Type == "NC" ? 0 : x.TotalFinal
        }).ToListAsync(cancellationToken);


        // Payments are matched through the customer of the paid document and set no DocumentId, so
        // they get no relation text below.
        var payments = await _database.Payments.Where(p => p.Document.CustomerId == request.Id)
            .Where(p => p.CreatedAt >= request.StartDate && p.CreatedAt <= request.EndDate)
            .Where(p => p.Receipt.Status != "A")
            .Select(x => new Application.Features.Reports.Customers.CurrentAccount.Transaction
            {
                Date = x.CreatedAt,
                DocumentNumber = x.Receipt.RefNo,
                Designation = "Recibo",
                References = x.Notes,
                Credit = x.CreditAmount,
            }).ToListAsync(cancellationToken);

        transactions.AddRange(payments);

        // OrderBy is stable, so a payment with the same timestamp as a document stays after it,
        // because documents were added first.
        var test = transactions.OrderBy(x => x.Date).ToList();
        accountReport.Transactions = test;

        var ids = test.Where(x => x.DocumentId.HasValue)
            .Select(x => x.DocumentId.Value)
            .ToList();

        var getDocumentsRelationsQuery = new GetDocumentsRelationsQuery { DocumentIds = ids };
        var relations = await getDocumentsRelationsQuery.ExecuteAsync(cancellationToken);

        foreach (var transaction in accountReport.Transactions.Where(x => x.DocumentId.HasValue))
        {
            // Each document id needs an entry in the relations result, since First throws
            // otherwise. A null list appends only a space, while references "Obra" with related X
            // and Y become "Obra X, Y".
            var list = relations.First(x => x.DocumentId == transaction.DocumentId.Value).RelatedDocuments ?? [];
            var relationStr = string.Join(", ", list);
            transaction.References += " " + relationStr;
        }

        accountReport.PeriodTotalCredit = accountReport.Transactions.Sum(x => x.Credit);

        accountReport.PeriodTotalDebit = accountReport.Transactions.Sum(x => x.Debit);

        // An FT of 100 plus a receipt crediting 100 gives credit 100, debit 100 and balance 0.
        accountReport.PeriodTotalBalance = accountReport.PeriodTotalCredit - accountReport.PeriodTotalDebit;

        return accountReport;
    }

    private void AdjustQueryDates(GetCurrentAccountReportDataQuery request)
    {
        // Dropping the time makes the start filter begin at midnight of the start day.
        request.StartDate = request.StartDate.Date;
        // The end is set to the last tick before the next midnight, so both date filters include the
        // whole last day. For example, an end of 10 March becomes 10 March 23:59:59.9999999.
        request.EndDate = request.EndDate.Date.AddDays(1).AddTicks(-1);
    }
}
