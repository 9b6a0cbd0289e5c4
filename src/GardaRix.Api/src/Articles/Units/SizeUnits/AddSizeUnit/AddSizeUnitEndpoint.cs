/*
 * Adds a size unit through POST. The command carries the designation, notes and deleted flag, and
 * the handler runs SizeUnit.CreateAsync on them. The handler stores the new entity and returns its
 * Id, and the endpoint maps this to 201 Created or to ProblemDetails.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Results;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.AddSizeUnit;

/// <summary>
/// All fields are nullable, so whether a designation is required is decided in SizeUnit.CreateAsync
/// and not in the binding step.
/// </summary>
public record AddSizeUnitCommand : ICommand<Result<AddEntityResponse>>
{
    public string? Designation { get; set; }
    public string? Notes { get; set; }
    public bool? IsDeleted { get; set; }

    public CreateSizeUnitDto ToDto() =>
        new CreateSizeUnitDto(Designation, Notes, IsDeleted);
}

public class AddSizeUnitCommandHandler(
    ISizeUnitRepository repository,
    GardaRixDbContext database
) : ICommandHandler<AddSizeUnitCommand, Result<AddEntityResponse>>
{
    private readonly ISizeUnitRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result<AddEntityResponse>> ExecuteAsync(
        AddSizeUnitCommand command,
        CancellationToken cancellationToken
    )
    {
        // The repository is passed in so that creation can check the store; a failure here stops
        // the handler before anything is added.
        var newSizeUnitOrFailure = await SizeUnit.CreateAsync(command.ToDto(), _repository);

        if (newSizeUnitOrFailure.IsFailure)
            return Result.Failure<AddEntityResponse>(newSizeUnitOrFailure.Error);

        var newPriceType = newSizeUnitOrFailure.Value;

        await _database.SizeUnits.AddAsync(newPriceType, cancellationToken);
        // The save runs without the request's cancellation token, so a cancelled request does not
        // stop the write once it starts.
        await _database.SaveChangesAsync();

        // The Id is read after saving, so it is the value that the entity holds once persisted.
        return new AddEntityResponse(newPriceType.Id);
    }
}

public class AddSizeUnitEndpoint : Endpoint<AddSizeUnitCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/sizeunits");
        Description(desc => desc
            .WithSummary("Add a Size Unit")
            .WithSummary("Add a new Size Unit to system")
            .WithTags("Sizeunits"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddSizeUnitCommand command,
        CancellationToken cancellationToken = default)
    {
        var resultOrError = await command.ExecuteAsync(cancellationToken);

        if (resultOrError.IsFailure)
            return resultOrError.ToProblemDetails();

        var response = resultOrError.Value;

        // The response is 201 with the new Id in the body, and no location URI is passed.
        return TypedResults.Created(default(string), response);
    }
}
