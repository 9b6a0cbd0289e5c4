/*
 * Handles a POST that creates a VAT exemption reason. FastEndpoints binds the request body into
 * AddVatExemptionReasonCommand, and the endpoint dispatches it to
 * AddVatExemptionReasonCommandHandler. The handler builds the entity through
 * VatExemptionReason.CreateAsync and saves it with GardaRixDbContext. A failed Result from
 * creation stops the flow before anything is written and comes back as ProblemDetails. On success
 * the endpoint answers 201 with the new Id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.AddVatExemptionReason;

public record AddVatExemptionReasonCommand
    : ICommand<Result<AddEntityResponse>>
{
    /// <summary>
    /// Copies the bound fields unchanged, nulls included, into the DTO that
    /// VatExemptionReason.CreateAsync consumes; no check on missing values happens here.
    /// </summary>
    public CreateVatExemptionReasonDto ToDto()
    {
        return new(
            Designation,
            Acronym,
            StandardApplicable,
            Notes,
            IsDeleted
        );
    }

    public string? Designation { get; set; }

    public string? Acronym { get; set; }

    public string? StandardApplicable { get; set; }

    public string? Notes { get; set; }

    public bool? IsDeleted { get; set; }
}

public class AddVatExemptionReasonCommandHandler : ICommandHandler<AddVatExemptionReasonCommand, Result<AddEntityResponse>>
{
    private readonly IVatExemptionReasonRepository _repository;
    private readonly GardaRixDbContext _database;
    public AddVatExemptionReasonCommandHandler(
        GardaRixDbContext database,
        IVatExemptionReasonRepository repository
    )
    {
        _database = database;
        _repository = repository;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddVatExemptionReasonCommand command, CancellationToken cancellationToken = default)
    {
        // CreateAsync is given the repository as well as the DTO, so the Result it returns may
        // depend on data already stored.
        Result<VatExemptionReason> result = await VatExemptionReason.CreateAsync(command.ToDto(), _repository);

        if( result.IsFailure )
        {
            return Result.Failure<AddEntityResponse>(result.Error);
        }

        VatExemptionReason newVatExemptionReason = result.Value;
        // AddAsync only stages the entity; nothing reaches the database until SaveChangesAsync on
        // the next line.
        await _database.VatExemptionReasons.AddAsync(newVatExemptionReason, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        // The response object converts implicitly to a successful Result<AddEntityResponse>.
        return new AddEntityResponse(newVatExemptionReason.Id);
    }
}
public class AddVatExemptionReasonEndpoint
    : Endpoint<AddVatExemptionReasonCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("vatexemptionreasons");
        Description(desc =>
            desc
                .WithTags("Vat Exemption Reasons")
                .WithSummary("Add new Vat Exemption Reason")
                .WithDescription("Create a new Vat Exemption Reason")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddVatExemptionReasonCommand command,
        CancellationToken cancellationToken = default
    )
    {
        Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

        if( result.IsFailure )
        {
            return result.ToProblemDetails();
        }

        AddEntityResponse newId = result.Value;

        // The null cast picks the string overload of Created, giving a 201 with the new Id in the
        // body and no Location header.
        return TypedResults.Created((string?)null, newId);
    }
}
