/*
 * Wraps one page of items with its page figures, copied from PaginationData in the constructor;
 * the constructor only stores the Items reference and does not enumerate it.
 */
namespace GardaRix.Api.Features.Common.Pagination;

/// <summary>
/// One page of items and the pagination figures.
/// </summary>
public record PaginatedResult<TItem>
{
    public PaginatedResult(IEnumerable<TItem> items, PaginationData paginationData)
    {
        Items = items;
        Page = paginationData.Page;
        PageSize = paginationData.PageSize;
        TotalItems = paginationData.TotalItems;
        TotalPages = paginationData.TotalPages;
    }

    public IEnumerable<TItem> Items { get; init; }

    public int Page { get; init; }

    public int PageSize { get; init; }

    public int TotalItems { get; init; }

    public int TotalPages { get; init; }
}
