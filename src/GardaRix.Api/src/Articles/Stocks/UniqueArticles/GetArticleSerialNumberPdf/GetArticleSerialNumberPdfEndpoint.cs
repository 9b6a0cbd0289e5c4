/*
 * Exposes an anonymous GET route that returns a serial-numbered article's PDF as a file download,
 * or 404 when the query yields null.
 */
using FastEndpoints;
using GardaRix.Api.Features.Finance.Documents.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetArticleSerialNumberPdf;

public class GetArticleSerialNumberPdfEndpoint : 
    Endpoint<GetArticleSerialNumberPdfQuery, Results<FileContentHttpResult, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("articles/stocks/{id:guid}/pdf");
        Description(desc => desc.WithTags("Stock Management")
                                .WithSummary("Get Article SerialNumber Pdf file ")
                                .WithDescription("Get a PDF file content an ArticleSerialNumber by its unique identifier"));
    }

    public override async Task<Results<FileContentHttpResult, NotFound>> 
        ExecuteAsync(GetArticleSerialNumberPdfQuery query, CancellationToken cancellationToken = default)
    {
        // The query runs through its handler, which returns null when the warehouse article id is
        // unknown.
        var response = await query.ExecuteAsync(cancellationToken);
        if (response is null) return TypedResults.NotFound();
        // Served as application/octet-stream, using the handler's file name as the download name.
        return TypedResults.File(response.FileContent, "application/octet-stream", response.FileName);
    }
}
