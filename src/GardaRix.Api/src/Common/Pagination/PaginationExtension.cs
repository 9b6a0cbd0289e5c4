using GardaRix.Domain.Entities.Common;

namespace GardaRix.Api.Features.Common.Pagination;

/// <summary>
/// Filters and paging for the queries of paginated lists.
/// </summary>
public static class PaginationExtension
{
    public static IQueryable<T> Paginate<T>(this IQueryable<T> query, PaginationData paginationData)
    {
        return query
            .Skip((paginationData.Page - 1) * paginationData.PageSize)
            .Take(paginationData.PageSize);
    }

    /// <summary>
    /// Keeps the entities created on or after the start date.
    /// </summary>
    public static IQueryable<T> ApplyStartDateFilter<T>(this IQueryable<T> query, DateTime? startDate) where T : Entity
    {
        if (startDate is null)
        {
            return query;
        }

        return query.Where(x => x.CreatedAt >= startDate.Value);
    }

    /// <summary>
    /// Keeps the entities created before the day after the end date, so the end date's day is included.
    /// </summary>
    public static IQueryable<T> ApplyEndDateFilter<T>(this IQueryable<T> query, DateTime? endDate) where T : Entity
    {
        if (endDate is null)
        {
            return query;
        }

        DateTime end = endDate.Value.AddDays(1);
        return query.Where(x => x.CreatedAt < end);
    }

    /// <summary>
    /// Leaves out the deleted entities unless they are asked for.
    /// </summary>
    public static IQueryable<T> ApplyDeletedFilter<T>(this IQueryable<T> query, bool includeDeleted) where T : MasterDataEntity
    {
        if (includeDeleted)
        {
            return query;
        }

        return query.Where(x => !x.IsDeleted);
    }
}
