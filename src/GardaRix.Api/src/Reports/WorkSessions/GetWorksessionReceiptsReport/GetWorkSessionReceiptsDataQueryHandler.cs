/*
 * Builds a receipts report for one work session. It loads the session period and reads the
 * receipts created inside its time window, leaving out those with status "A". It then groups them
 * by payment method, hour of creation and creating user. The three grouping helpers all add to the
 * same WorkSessionData, and the grand total is read from the user groups, so the user pass must
 * finish before the total is computed. An unknown id yields null. When no receipt matches, the
 * result has only WorkSession set.
 */
using GardaRix.Api.Features.Reports.WorkSessions.Common;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.WorkSessions.GetWorksessionReceiptsReport;

public class GetWorkSessionReceiptsDataQueryHandler(GardaRixDbContext database) : ICommandHandler<GetWorkSessionReceiptsDataQuery, WorkSessionData>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<WorkSessionData?> ExecuteAsync(GetWorkSessionReceiptsDataQuery query, CancellationToken cancellationToken = default)
    {
        // The session is loaded without tracking and the handler never saves, so the EndDate
        // filled in below affects only this report.
        if (await _database.WorkSessionPeriods.AsNoTracking().Where(x => x.Id == query.Id).FirstOrDefaultAsync(cancellationToken) is not WorkSessionPeriod workSession)
            return null;

        // A session that is still open is reported up to the current local time.
        if (workSession.EndDate == null)
            workSession.EndDate = DateTime.Now;

        WorkSessionData data = new()
        {
            WorkSession = workSession
        };

        // Both ends of the window are inclusive. PaymentMethod is included because the payment
        // grouping reads its Designation.
        if (await _database.Receipts.Include(x => x.PaymentMethod).AsNoTracking()
                .Where(x => x.CreatedAt >= data.WorkSession.StartDate && x.CreatedAt <= data.WorkSession.EndDate && x.Status != "A")
                .ToListAsync(cancellationToken) is List<Receipt> receipts && receipts.Count > 0)
        {
            GetPaymentMethodReportData(data, receipts);
            GetHourReportData(data, receipts);
            GetUserReportData(data, receipts);

            // Only receipts whose CreatedBy matches a loaded user are counted in this sum, since
            // the user pass skips receipts without such a user.
            data.Total = data.UserReportItems.Sum(x => x.Total);
            // There is no OrderBy in the query, so "last" means the last row in the order the
            // database returned.
            data.Currency = receipts.Last().CurrencyCode;
        }
        return data;
    }

    /// <summary>
    /// Groups receipts by designation text. The first receipt with a designation adds an item with
    /// Quantity 1, and later ones increment it; for example, Cash 10, Card 5, Cash 7 gives Cash
    /// 2/17 and Card 1/5.
    /// </summary>
    private void GetPaymentMethodReportData(WorkSessionData data, List<Receipt> results)
    {
        foreach (Receipt detail in results)
        {
            if (data.PaymentReportItems.FirstOrDefault(x => x.Designation == detail.PaymentMethod.Designation) != null)
            {
                foreach (PaymentReportItem item in data.PaymentReportItems)
                {
                    if (item.Designation == detail.PaymentMethod.Designation)
                    {
                        item.Quantity++;
                        item.Total += detail.Amount;
                    }
                }
            }
            else
            {
                data.PaymentReportItems.Add(new PaymentReportItem
                {
                    Designation = detail.PaymentMethod.Designation,
                    Quantity = 1,
                    Total = detail.Amount
                });
            }
        }
    }

    private void GetHourReportData(WorkSessionData data, List<Receipt> results)
    {
        foreach (Receipt detail in results)
        {
            // Only the hour of day is compared, so 09:10 and 09:50 share a bucket, and so do 09h
            // receipts from two days of a session that spans midnight. The item's Date keeps the
            // first receipt's full timestamp.
            if (data.HoursReportItems.FirstOrDefault(x => x.Date.Hour == detail.CreatedAt.Hour) != null)
            {
                foreach (HoursReportItem item in data.HoursReportItems)
                {
                    if (item.Date.Hour == detail.CreatedAt.Hour)
                    {
                        item.Quantity++;
                        item.Total += detail.Amount;
                    }
                }
            }
            else
            {
                data.HoursReportItems.Add(new HoursReportItem
                {
                    Date = detail.CreatedAt,
                    Quantity = 1,
                    Total = detail.Amount
                });
            }
        }
    }

    private void GetUserReportData(WorkSessionData data, List<Receipt> results)
    {
        // All users are loaded, blocking on the task. Each receipt is matched to its user by
        // CreatedBy, so items appear in the order the users were returned.
        foreach (User user in _database.Users.AsNoTracking().ToListAsync().Result)
        {
            foreach (Receipt detail in results)
            {
                if (user.Id == detail.CreatedBy)
                {
                    if (data.UserReportItems.FirstOrDefault(x => x.Id == user.Id) is UserReportItem item && item is not null)
                    {
                        foreach (UserReportItem reportItem in data.UserReportItems)
                        {
                            if (reportItem.Id == item.Id)
                            {
                                reportItem.Quantity++;
                                reportItem.Total += detail.Amount;
                            }
                        }
                    }
                    else
                    {
                        data.UserReportItems.Add(new UserReportItem
                        {
                            Id = user.Id,
                            Designation = user.Name,
                            Quantity = 1,
                            Total = detail.Amount
                        });
                    }
                }
            }
        }
    }
}
