/*
 * Delete request for an article subfamily, carrying the inherited Id.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Articles.Subfamilies.DeleteArticleSubfamily;

public record DeleteArticleSubfamilyCommand : DeleteEntityCommand
{
}
