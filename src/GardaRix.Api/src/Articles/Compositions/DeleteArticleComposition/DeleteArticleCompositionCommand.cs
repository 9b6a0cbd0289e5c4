/*
 * Request for deleting one article composition; its Id comes from DeleteEntityCommand.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Compositions.DeleteArticleComposition;

public record DeleteArticleCompositionCommand : DeleteEntityCommand;
