/*
 * Exposes an anonymous POST at "documents/details/import" that sends the bound command to its
 * handler through the FastEndpoints command bus. ToProblemDetails turns a failed Result into
 * problem details, and a successful import returns an empty 200 OK.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentDetails {
    public class ImportDocumentDetailssEndpoint : Endpoint<ImportDocumentDetailsCommand, Results<Ok, ProblemDetails>> {
        public override void Configure() {
            AllowAnonymous();
            Post("documents/details/import");
            Description(desc => {
                desc.WithTags("Documents");
                desc.WithSummary("Import Document Details");
                desc.WithDescription("Add a list of document details in bulk. Each document detail includes article, document, quantity, unit, price, tax, VAT exemption, discount, totals, and price type. The provided data is validated and saved to the system.");
            });
        }

        public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportDocumentDetailsCommand command, CancellationToken cancellationToken = default) {
            // FastEndpoints runs the registered validator before this method, so only requests
            // that pass ImportDocumentDetailsCommandValidator reach the handler.
            var result = await command.ExecuteAsync(cancellationToken);
            if (result.IsFailure) {
                return result.ToProblemDetails();
            }
            return TypedResults.Ok();
        }
    }
}
