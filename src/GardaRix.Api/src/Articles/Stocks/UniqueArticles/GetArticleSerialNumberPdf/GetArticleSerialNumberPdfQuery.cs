/*
 * Request for an article's serial-number PDF; Id is bound from the {id:guid} route segment.
 */
using FastEndpoints;
using GardaRix.Api.Features.Finance.Documents.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetArticleSerialNumberPdf;

public record GetArticleSerialNumberPdfQuery : ICommand<GetPdfResponse> 
{
    [FromRoute]
    public Guid Id { get; set; } 
}
