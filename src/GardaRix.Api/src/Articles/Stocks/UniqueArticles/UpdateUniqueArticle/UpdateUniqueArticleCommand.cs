/*
 * Declares a FastEndpoints command carrying an Id, a serial number and child unique-article Ids;
 * executing it yields a Result.
 */
using FastEndpoints;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Results;
using Scalar.AspNetCore;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.UpdateUniqueArticle;

public record UpdateUniqueArticleCommand : ICommand<Result>
{
    public Guid Id { get; set; }
    public string SerialNumber { get; set; }
    public IEnumerable<Guid> ChildUniqueArticles { get; set; }
}
