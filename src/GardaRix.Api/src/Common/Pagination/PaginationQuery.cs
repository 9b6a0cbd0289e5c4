namespace GardaRix.Api.Features.Common.Pagination;

/// <summary>
/// A query for one page of items, with the filters that every paginated list shares.
/// </summary>
public abstract record PaginationQuery<TItem> : ICommand<PaginatedResult<TItem>>
{
    public const int DefaultPageSize = 10;

    public int Page { get; set; } = 1;

    public int PageSize { get; set; } = DefaultPageSize;

    public string? Search { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public bool? IncludeDeleted { get; set; }

    /// <summary>
    /// Counts the items of the filtered query and works out the page to return.
    /// </summary>
    public async Task<PaginationData> GetPaginationDataAsync<TEntity>(
        IQueryable<TEntity> query,
        CancellationToken cancellationToken = default)
    {
        int page = Page < 1 ? 1 : Page;
        int pageSize = PageSize < 1 ? DefaultPageSize : PageSize;

        int totalItems = await query.CountAsync(cancellationToken);
        int totalPages = (int)Math.Ceiling(totalItems / (double)pageSize);

        return new PaginationData(page, pageSize, totalItems, totalPages);
    }
}
