namespace GardaRix.Api.Features.Common.Pagination;

/// <summary>
/// Which page is returned, its size, and how many items and pages the whole list has.
/// </summary>
public record PaginationData(int Page, int PageSize, int TotalItems, int TotalPages);
