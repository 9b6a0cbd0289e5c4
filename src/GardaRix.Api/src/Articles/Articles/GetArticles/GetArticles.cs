/*
 * Builds a paged list of articles. The handler starts from an untracked query and narrows it by
 * deletion state, date range, family, subfamily, favorite flag and search text. It takes
 * pagination data from that filtered query, then orders, pages and projects the rows to view
 * models.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;
using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Api.Features.Articles.Articles.Common;

namespace GardaRix.Api.Features.Articles.Articles.GetArticles;

public record GetArticlesQuery : PaginationQuery<ArticleViewModel>
{
    public Guid? FamilyId { get; set; }
    public Guid? SubFamilyId { get; set; }
    public bool? Favorite { get; set; }
}

public class GetArticlesQueryHandler(GardaRix.Persistence.Database.GardaRixDbContext database)
    : ICommandHandler<GetArticlesQuery, PaginatedResult<ArticleViewModel>>
{
    private readonly GardaRix.Persistence.Database.GardaRixDbContext _database = database;

    public async Task<PaginatedResult<ArticleViewModel>> ExecuteAsync(GetArticlesQuery request, CancellationToken cancellationToken = default)
    {
        var articlesQuery = _database.Articles
            .AsNoTracking()
            .ApplyDeletedFilter(request.IncludeDeleted.GetValueOrDefault())
            .ApplyStartDateFilter(request.StartDate)
            .ApplyEndDateFilter(request.EndDate);

        if (request.FamilyId.HasValue)
            articlesQuery = articlesQuery.Where(article => article.Subfamily.FamilyId == request.FamilyId);

        if (request.SubFamilyId.HasValue)
            articlesQuery = articlesQuery.Where(article => article.SubfamilyId == request.SubFamilyId);

        if (request.Favorite.HasValue)
            articlesQuery = articlesQuery.Where(article => article.Favorite == request.Favorite);

        if (request.Search is not null)
        {
            // This rewrites Search on the request itself. Lowering both sides makes the match
            // case-insensitive: " ABc " becomes "abc" and matches the code "XABCY".
            request.Search = request.Search.Trim().ToLower();

            articlesQuery = articlesQuery.Where(article =>
                article.Designation.ToLower().Contains(request.Search) ||
                article.Code.ToLower().Contains(request.Search));
        }

        // Pagination data comes from the filtered query before ordering and paging, so it reflects
        // every filter above.
        var paginationData = await request.GetPaginationDataAsync(articlesQuery, cancellationToken);

        var result = await articlesQuery
            .OrderByDescending(x => x.CreatedAt)
            .Paginate(paginationData)
            .ProjectToViewModel()
            .ToListAsync(cancellationToken);

        return new PaginatedResult<ArticleViewModel>(result, paginationData);
    }
}
