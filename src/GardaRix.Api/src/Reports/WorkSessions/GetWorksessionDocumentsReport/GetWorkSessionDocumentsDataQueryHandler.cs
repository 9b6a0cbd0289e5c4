/*
 * Builds a sales summary for one work session period. ExecuteAsync loads the period by id and then
 * every finalized document detail created between the period's start and end. For a period that is
 * still open, the current time is used as the end. That single list goes to eight aggregators, and
 * each one fills its own list on the shared WorkSessionData. Family, subfamily, article and tax
 * rows sum per detail line, while payment, document-type, hour and user rows count each document
 * once. Lines of "NC" documents are added with a negative sign, and the grand total is read from
 * the document-type rows, so those rows must be built before it.
 */
using Microsoft.EntityFrameworkCore;
using GardaRix.Api.Features.Reports.WorkSessions.Common;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Entities;
using FastEndpoints;

namespace GardaRix.Api.Features.Reports.WorkSessions.GetWorksessionDocumentsReport;

/// <summary>
/// Runs the query through the FastEndpoints command handler interface, using one database context
/// for both the detail query and the user lookup.
/// </summary>
public class GetWorkSessionDocumentsDataQueryHandler(GardaRixDbContext database) : ICommandHandler<GetWorkSessionDocumentsDataQuery, WorkSessionData>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<WorkSessionData> ExecuteAsync(GetWorkSessionDocumentsDataQuery query, CancellationToken cancellationToken = default)
    {
        // Read without tracking; when no period has the id, null is returned before any detail
        // query runs.
        var workSession = await _database.WorkSessionPeriods
           .AsNoTracking()
           .FirstOrDefaultAsync(x => x.Id == query.Id, cancellationToken);

        if (workSession is null)
        {
            return null;
        }

        // An open session with no EndDate is reported up to now; the change is made only on this
        // untracked copy, and this handler never saves it.
        if (workSession.EndDate is null)
        {
            workSession.EndDate = DateTime.Now;
        }

        WorkSessionData data = new()
        {
            WorkSession = workSession
        };

        // The detail's own CreatedAt, not the document's, must fall inside the inclusive StartDate
        // to EndDate window, and details of documents with Status "A" or IsDraft set are dropped.
        // The list has one row per detail line, so a document with three lines appears three
        // times.
        List<DocumentDetail> results = await _database.DocumentDetails
            .Include(x => x.Article)
            .ThenInclude(x => x.Subfamily)
            .ThenInclude(x => x.Family)
            .Include(x => x.Document)
            .ThenInclude(x => x.PaymentMethods)
            .ThenInclude(x => x.PaymentMethod)
            .Include(x => x.Document)
            .ThenInclude(p => p.Currency)
            .Where(x => x.CreatedAt >= workSession.StartDate && x.Document.PaymentMethods != null && x.CreatedAt <= workSession.EndDate)
            .Where(x => x.Document.Status != "A" && x.Document.IsDraft == false)
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        // With no details, no aggregator runs and the returned data carries only the session,
        // leaving Currency and Total unset.
        if (results.Count > 0)
        {
            GetFamilyReportData(data, results);
            GetSubfamilyReportData(data, results);
            GetArticleReportData(data, results);
            GetTaxReportData(data, results);
            GetPaymentMethodReportData(data, results);
            GetDocumentTypesReportData(data, results);
            GetHourReportData(data, results);
            GetUserReportData(data, results);
            // Currency comes from the document of the last detail in the list, so a session with
            // mixed currencies reports only that one acronym.
            data.Currency = results.Last().Document.Currency.Acronym;
            // This sums the signed per-type document totals, which is the total of the distinct
            // documents with NC ones subtracted; for example, a document of 100 and an NC of 30
            // give 70.
            data.Total = data.DocumentTypeReportItems.Sum(x => x.Total);
        }

        return data;
    }

    /// <summary>
    /// Groups detail lines by family designation through Article.Subfamily.Family. A row is added
    /// only when none has that designation yet, so each designation occurs once and the inner loop
    /// updates that single row. Different families that share a designation share one row.
    /// </summary>
    private void GetFamilyReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        foreach (DocumentDetail detail in results)
        {
            if (data.FamilyReportItems.FirstOrDefault(x => x.Designation == detail.Article.Subfamily.Family.Designation) is not null)
            {
                foreach (FamilyReportItem item in data.FamilyReportItems)
                {
                    if (item.Designation == detail.Article.Subfamily.Family.Designation)
                    {
                        // NC lines count negative: quantity 2 and TotalFinal 10 on an NC document
                        // add -2 and -10.
                        item.Quantity += detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1);
                        item.Total += detail.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1);
                    }
                }
            }
            else
            {
                data.FamilyReportItems.Add(new()
                {
                    Designation = detail.Article.Subfamily.Family.Designation,
                    Quantity = detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1),
                    Total = detail.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1)
                });
            }
        }
    }

    /// <summary>
    /// Uses the same grouping and signing as the family rows, keyed on the subfamily designation
    /// instead.
    /// </summary>
    private void GetSubfamilyReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        foreach (DocumentDetail detail in results)
        {
            if (data.SubfamilyReportItems.FirstOrDefault(x => x.Designation == detail.Article.Subfamily.Designation) is not null)
            {
                foreach (SubfamilyReportItem item in data.SubfamilyReportItems)
                {
                    if (item.Designation == detail.Article.Subfamily.Designation)
                    {
                        item.Quantity += detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1);
                        item.Total += detail.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1);
                    }
                }
            }
            else
            {
                data.SubfamilyReportItems.Add(new()
                {
                    Designation = detail.Article.Subfamily.Designation,
                    Quantity = detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1),
                    Total = detail.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1)
                });
            }
        }
    }

    /// <summary>
    /// Keyed on the article designation; FirstOrDefault returns the record instance held in the
    /// list, so changing it updates that row directly.
    /// </summary>
    private void GetArticleReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        foreach (DocumentDetail detail in results)
        {
            ArticleReportItem item = data.ArticleReportItems.FirstOrDefault(x => x.Designation == detail.Article.Designation);
            if (item is not null)
            {
                item.Quantity += detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1);
                item.Total += detail.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1);
            }
            else if (item is null)
            {
            data.ArticleReportItems.Add(new()
            {
                Designation = detail.Article.Designation,
                Quantity = detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1),
                Total = detail.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1)
            });
        }
    }
}

    /// <summary>
    /// Keyed on the detail's tax designation; Total sums TotalTax rather than TotalFinal, so the
    /// rows show tax amounts while Quantity still counts units.
    /// </summary>
    private void GetTaxReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        foreach (DocumentDetail detail in results)
        {
            if (data.TaxReportItems.FirstOrDefault(x => x.Designation == detail.Tax.Designation) is not null)
            {
                foreach (VatRateReportItem item in data.TaxReportItems)
                {
                    if (item.Designation == detail.Tax.Designation)
                    {
                        item.Quantity += detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1);
                        item.Total += detail.TotalTax * (detail.Document.Type == "NC" ? -1 : 1);
                    }
                }
            }
            else
            {
                data.TaxReportItems.Add(new()
                {
                    Designation = detail.Tax.Designation,
                    Quantity = detail.Quantity * (detail.Document.Type == "NC" ? -1 : 1),
                    Total = detail.TotalTax * (detail.Document.Type == "NC" ? -1 : 1)
                });
            }
        }
    }

    /// <summary>
    /// Each document is visited once via DistinctBy, and every payment attached to it then creates
    /// or updates the row for its payment method designation.
    /// </summary>
    private void GetPaymentMethodReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        foreach (DocumentDetail result in results.DistinctBy(x => x.DocumentId))
        {
            foreach (var payment in result.Document.PaymentMethods)
            {
                PaymentReportItem item = data.PaymentReportItems?.FirstOrDefault(x => x.Designation == payment?.PaymentMethod.Designation);
                if (item is not null)
                {
                    // Quantity counts payment entries and is not negated for NC, while Total is;
                    // an NC payment of 20 adds 1 to Quantity and -20 to Total.
                    item.Quantity += 1;
                    item.Total += payment.Amount * (result.Document.Type == "NC" ? -1 : 1);
                }
                else
                {
                    data.PaymentReportItems.Add(new()
                    {
                        Designation = payment.PaymentMethod.Designation,
                        Quantity = 1,
                        Total = payment.Amount * (result.Document.Type == "NC" ? -1 : 1)
                    });
                }
            }
        }
    }

    /// <summary>
    /// One pass per document keyed on Document.Type; Total uses the document's own TotalFinal, not
    /// the sum of its detail lines that passed the date filter.
    /// </summary>
    private void GetDocumentTypesReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        foreach (DocumentDetail detail in results.DistinctBy(x => x.DocumentId))
        {
            if (data.DocumentTypeReportItems.FirstOrDefault(x => x.Designation == detail.Document.Type) is not null)
            {
                foreach (DocumentTypeReportItem item in data.DocumentTypeReportItems)
                {
                    if (item.Designation == detail.Document.Type)
                    {
                        item.Quantity += 1;
                        item.Total += detail.Document.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1);
                    }
                }
            }
            else
            {
                data.DocumentTypeReportItems.Add(new()
                {
                    Designation = detail.Document.Type,
                    Quantity = 1,
                    Total = detail.Document.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1)
                });
            }
        }
    }

    /// <summary>
    /// Keyed on hour of day only, so documents created at 09:15 on two different days share one
    /// row. The row keeps the CreatedAt of the first document seen in that hour.
    /// </summary>
    private void GetHourReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        foreach (DocumentDetail detail in results.DistinctBy(x => x.DocumentId))
        {
            if (data.HoursReportItems.FirstOrDefault(x => x.Date.Hour == detail.Document.CreatedAt.Hour) is not null)
            {
                foreach (HoursReportItem item in data.HoursReportItems)
                {
                    if (item.Date.Hour == detail.Document.CreatedAt.Hour)
                    {
                        item.Quantity += 1;
                        item.Total += detail.Document.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1);
                    }
                }
            }
            else
            {
                data.HoursReportItems.Add(new()
                {
                    Date = detail.Document.CreatedAt,
                    Quantity = 1,
                    Total = detail.Document.TotalFinal * (detail.Document.Type == "NC" ? -1 : 1)
                });
            }
        }
    }

    /// <summary>
    /// Loads every user and, for each one, scans the distinct documents for those it created. Rows
    /// are keyed by user Id and named with the user's Name. Documents whose CreatedBy matches no
    /// loaded user are left out of these rows.
    /// </summary>
    private void GetUserReportData(WorkSessionData data, List<DocumentDetail> results)
    {
        Task<List<User>> users = _database.Users
            .ToListAsync();

        if (users is not null)
        {
            foreach (User user in users.Result)
            {
                foreach (DocumentDetail result in results.DistinctBy(x => x.DocumentId))
                {
                    if (user.Id == result.Document.CreatedBy)
                    {
                        UserReportItem item = data.UserReportItems.FirstOrDefault(x => x.Id == user.Id);
                        if (item is not null)
                        {
                            foreach (UserReportItem item2 in data.UserReportItems)
                            {
                                if (item2.Id == item.Id)
                                {
                                    item2.Quantity += 1;
                                    item2.Total += result.Document.TotalFinal * (result.Document.Type == "NC" ? -1 : 1);
                                }
                            }
                        }
                        else
                        {
                            // New rows are added in the order of the users list, not in document
                            // order.
                            data.UserReportItems.Add(new()
                            {
                                Id = user.Id,
                                Designation = user.Name,
                                Quantity = 1,
                                Total = result.Document.TotalFinal * (result.Document.Type == "NC" ? -1 : 1)
                            });
                        }
                    }
                }
            }
        }
    }
}
