/*
 * Builds a downloadable PDF for one document. The handler accepts an id or a document number and
 * resolves it to an id. It loads the document and its relations through their own queries on the
 * command bus. It passes these, with company information and a copy number, to
 * IDocumentPdfGenerator. Finally it builds a file name from the document number and the customer
 * name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Company.GetCompanyInformation;
using GardaRix.Api.Features.Finance.Documents.Common;
using GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentById;
using GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsRelations;
using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Company;
using GardaRix.Shared.Features.Finance.Documents;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentPdfById;

public class GetDocumentPdfEndpoint : Endpoint<GetDocumentPdfQuery, Results<FileContentHttpResult, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("documents/pdf");

        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Get Document PDF")
            .WithDescription("Download a document in PDF format by specifying its unique identifier, copy number, or document number. Returns the PDF file if found; otherwise, a not found response is sent.")
        );
    }

    public override async Task<Results<FileContentHttpResult, NotFound>> ExecuteAsync(GetDocumentPdfQuery query, CancellationToken cancellationToken = default)
    {
        GetPdfResponse? result = await query.ExecuteAsync(cancellationToken);

        if (result == null)
        {
            return TypedResults.NotFound();
        }

        // Passing a download name with application/octet-stream sends the file as an attachment
        // rather than as an inline PDF.
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}

/// <summary>
/// Id takes precedence, Number is only used when Id is absent, and CopyNumber defaults to 1.
/// </summary>
public record GetDocumentPdfQuery : ICommand<GetPdfResponse>
{
    [FromQuery]
    public Guid? Id { get; set; }
    [FromQuery]
    public uint? CopyNumber { get; set; }
    [FromQuery]
    public string? Number { get; set; }
}

public class GetDocumentPdfQueryHandler(GardaRixDbContext database, IDocumentPdfGenerator pdfGenerator)
    : ICommandHandler<GetDocumentPdfQuery, GetPdfResponse>
{
    private readonly IDocumentPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly GardaRixDbContext _database = database;

    public async Task<GetPdfResponse> ExecuteAsync(GetDocumentPdfQuery query, CancellationToken ct)
    {
        CompanyInformation companyInformation = await new GetCompanyInformationQuery().ExecuteAsync(ct);

        // If no document carries the number, FirstOrDefaultAsync yields the default Guid, which is
        // still passed to the by-id lookup below.
        Guid documentId = query.Id ?? await _database.Documents
            .Where(x => x.Number == query.Number)
            .Select(x => x.Id)
            .FirstOrDefaultAsync(ct);

        // Writing the resolved id back lets the rest of the method use query.Id.Value whether the
        // caller sent an id or a number.
        query.Id ??= documentId;

        var document = await new GetDocumentByIdQuery { Id = query.Id.Value }.ExecuteAsync(ct);

        if (document is null)
        {
            // The endpoint turns this null into NotFound.
            return null!;
        }

        IEnumerable<DocumentRelation> relations = await new GetDocumentsRelationsQuery
        {
            DocumentIds = new List<Guid> { query.Id.Value }
        }
       .ExecuteAsync(ct);

        byte[] fileContent = _pdfGenerator.GeneratePdf(companyInformation, document, relations.ToList(), query.CopyNumber ?? 1, ct);

        // For example, number "FT A/15" and customer " Main Store " give "FT_A-15_main_store.pdf".
        // Slashes and spaces in the number become dashes and underscores, and the customer name is
        // trimmed and lowercased.
        string number = document.Number.Replace("/", "-").Replace(" ", "_");
        string customerName = document.Customer.Name.Trim().ToLower().Replace(" ", "_");
        string fileName = number + "_" + customerName + ".pdf";

        return new GetPdfResponse(fileName, fileContent);
    }
}
