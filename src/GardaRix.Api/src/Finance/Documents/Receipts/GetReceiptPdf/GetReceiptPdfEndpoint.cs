/*
 * Serves a receipt as a downloadable PDF at receipts/{id}/pdf. The route id and optional copy
 * number go into GetReceiptPdfQuery, and its handler builds the file name and bytes. The endpoint
 * returns them as a file, or as 404.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptPdf;

public class GetReceiptPdfEndpoint : Endpoint<GetReceiptPdfQuery, Results<FileContentHttpResult, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("receipts/{id:guid}/pdf");

        Description(desc =>
        {
            desc
                .WithTags("Receipts")
                .WithSummary("Get Receipt PDF")
                .WithDescription(
                    "Download a receipt in PDF format by its unique identifier (GUID) and optional copy number. " +
                    "Returns the PDF file if found; otherwise, a not found response is sent."
                );
        });
    }

    public override async system::Threading.Tasks.Task<Results<FileContentHttpResult, NotFound>> ExecuteAsync(GetReceiptPdfQuery query, system::Threading.CancellationToken cancellationToken = default)
    {
        GardaRix.Api.Features.Finance.Documents.Common.GetPdfResponse response = await query.ExecuteAsync(cancellationToken);

        // The PDF handler returns null only when the receipt is missing, and that null becomes 404
        // here.
        if (response is null) return TypedResults.NotFound();
        // Passing a download name sends the bytes as an attachment with that file name.
        return TypedResults.File(response.FileContent, "application/octet-stream", response.FileName);
    }
}
