/*
 * Creates one document series per document type for an existing fiscal year. The endpoint takes
 * the fiscal year Id from the route and runs the command, which the handler processes. The handler
 * loads every document type and asks the series repository for a starting order and code. It then
 * builds the series with both values going up by 10 each time, and saves them all in one
 * SaveChangesAsync call. If no fiscal year matches the Id, nothing is written.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.Finance.FiscalYears.CreateDefaultSeries;

public record AddFiscalYearSeriesCommand : ICommand
{
    [FromRoute]
    public Guid Id { get; set; }
    public string Options { get; set; }
}

public class AddFiscalYearSeriesCommandHandler(GardaRixDbContext database, IDocumentSeriesRepository repository)
    : ICommandHandler<AddFiscalYearSeriesCommand>
{
    private readonly GardaRixDbContext _database = database;
    private readonly IDocumentSeriesRepository _repository = repository;

    public async Task ExecuteAsync(AddFiscalYearSeriesCommand command, CancellationToken ct)
    {
        var fiscalYear = await _database.FiscalYears.FirstOrDefaultAsync(x => x.Id == command.Id, ct);
        // When no fiscal year matches, the method returns without error and the endpoint still
        // answers Ok.
        if (fiscalYear is not null)
        {
            var documentTypes = await _database.DocumentTypes.AsNoTracking()
                .Select(x => new
                {
                    Id = x.Id,
                    Acronym = x.Acronym,
                    x.Designation
                }).ToListAsync(ct);
            // The starting order and code are read once, before the loop, and are then advanced
            // locally. They are not fetched again for each type, so the series created here get
            // distinct values.
            var order = await _repository.GetNextOrderAsync(ct);
            // The repository's next code must be an integer string, because int.Parse accepts
            // nothing else.
            var code = int.Parse(await _repository.GetNextCodeAsync(ct));
            foreach (var documentType in documentTypes)
            {
                // For a starting order of 30 and code 100, three document types get orders 30, 40,
                // 50 and codes 100, 110, 120. For a document type "Invoice" with acronym "FT" and
                // a fiscal year acronym "FY1", the designation is "Invoice FT FY1" and the acronym
                // is "FT FY1". Numbering starts at 1, with no upper limit below int.MaxValue.
                var fiscalYearSeries = new DocumentSeries
                { Order=order,
                    Code=code.ToString(),
                    Designation=$"{documentType.Designation} {documentType.Acronym} {fiscalYear.Acronym}",
                    FiscalYearId=fiscalYear.Id,
                    DocumentTypeId=documentType.Id,
                    NextNumber=1,
                    NumberRangeBegin=1,
                    NumberRangeEnd=int.MaxValue,
                    Acronym=$"{documentType.Acronym} {fiscalYear.Acronym}"
                };
                await _database.AddAsync(fiscalYearSeries, ct);
                code += 10;
                order += 10;
            }

            await _database.SaveChangesAsync(ct);
        }
    }
}

public class AddFiscalYearSeriesEndpoint : Endpoint<AddFiscalYearSeriesCommand, Results<Ok,ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("fiscalyears/{id:guid}/series");
        Description(desc =>
            desc.WithTags("Fiscal Years")
                .WithSummary("Create default document series for a Fiscal Year")
                .WithDescription(
                    "For each document type, a default series will be created for the specified fiscal year. This is typically used to initialize a fiscal year with standard document series."
                )
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(AddFiscalYearSeriesCommand command,
                                                                         CancellationToken cancellationToken = default)
    {
        // Running the command sends it to the registered handler, and a handler exception
        // propagates instead of producing a ProblemDetails result.
        await command.ExecuteAsync(cancellationToken);
        return TypedResults.Ok();
    }
}
