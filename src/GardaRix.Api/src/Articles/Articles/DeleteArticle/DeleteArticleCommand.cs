/*
 * Request to delete one article, carrying only what the shared delete-command base defines.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Articles.Articles.DeleteArticle;

public record DeleteArticleCommand : DeleteEntityCommand;
