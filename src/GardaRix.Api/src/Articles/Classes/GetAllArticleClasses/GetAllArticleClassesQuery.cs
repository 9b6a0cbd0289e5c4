/*
 * Empty command that routes the list-all request to its handler.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Classes.GetAllArticleClasses;

public class GetAllArticleClassesQuery : ICommand<IEnumerable<ArticleClass>>
{
}
