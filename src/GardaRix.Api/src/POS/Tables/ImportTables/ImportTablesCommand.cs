using GardaRix.Api.Features.Common.Endpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Tables.ImportTables;

/// <summary>
/// Command to import a list of Tables into the database
/// </summary>
public record ImportTablesCommand : ICommand<Result>
{
    /// <summary>
    /// The Tables list to add to the <see cref="Table"/> table.
    /// </summary>
    public List<ImportTableDto> Tables { get; set; } = null!;
}

/// <summary>
/// The handler for the <see cref="ImportTablesCommand"/>.
/// </summary>
public class ImportTablesCommandHandler(
    ITableRepository repository,
    IPlaceRepository placeRepository,
    GardaRixDbContext database)
    : ICommandHandler<ImportTablesCommand, Result>
{
    public async Task<Result> ExecuteAsync(
        ImportTablesCommand command,
        CancellationToken cancellationToken = default)
    {
        List<Table> ImportedTables = new List<Table>(command.Tables.Count);

        foreach (ImportTableDto dto in command.Tables)
        {
            //Check if exists
            bool exists = await repository.ExistsAsync(dto.Id, cancellationToken);
            if (!exists)
            {
                Result<Table> createResult = await Domain.Entities.Table
                    .CreateAsync(
                        repository,
                        placeRepository,
                        dto.ToCreateTableDto(),
                        cancellationToken);

                //Check for failures
                if (createResult.IsFailure)
                    return Result.Failure(createResult.Error);

                //Set Custom Entity Id
                Table Table = createResult.Value!;
                Table.Id = dto.Id;
                Table.Order = dto.Order ?? Table.Order;
                Table.Code = dto.Code;
                Table.Designation = dto.Designation;
                Table.Status = (Domain.Enums.TableStatus)(dto.Status ?? 0);
                Table.OpennedAt = dto.OpenedAt;
                Table.ClosedAt = dto.ClosedAt;
                Table.Discount = dto.Discount ?? decimal.Zero;
                Table.ButtonImage = dto.ButtonImage;
                Table.PlaceId = dto.PlaceId;

                //Import Table to CURRENT DefaultDatabase
                ImportedTables.Add(Table);
            }
        }

        //SaveChanges at Table
        await database.Tables.AddRangeAsync(ImportedTables, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);

        //Return
        return Result.Success();
    }
}

public class ImportTablesCommandValidator : Validator<ImportTablesCommand>
{
    public ImportTablesCommandValidator()
    {
        RuleFor(x => x.Tables)
            .NotEmpty().WithMessage("Tables list cannot be empty.");

        RuleForEach(x => x.Tables)
            .ChildRules(entity =>
            {
                entity.RuleFor(x => x.Id)
                    .NotEmpty().WithMessage("Table ID cannot be empty.");

                entity.RuleFor(x => x.PlaceId)
                    .NotEmpty().WithMessage("Place ID cannot be empty.");

                entity.RuleFor(x => (int?)x.Order)
                    .GreaterThan(0).WithMessage("Order must be greater than 0.");

                entity.RuleFor(x => x.Code)
                    .NotEmpty().WithMessage("Code cannot be empty.");

                entity.RuleFor(x => x.Designation)
                    .NotEmpty().WithMessage("Designation cannot be empty.");
            });
    }
}

/// <summary>
/// The data required to import a Table into the database.
/// </summary>
public record ImportTableDto : ImportEntityDto
{
    /// <summary>
    /// Status of the Table
    /// </summary>
    public int? Status { get; set; }

    /// <summary>
    /// Opened Timestamp
    /// </summary>
    public DateTime? OpenedAt { get; set; }

    /// <summary>
    /// Closed Timestamp
    /// </summary>
    public DateTime? ClosedAt { get; set; }

    /// <summary>
    /// Discount of the Table
    /// </summary>
    public decimal? Discount { get; set; }

    /// <summary>
    /// Formatted Hex Image for the Buttom at Point Of Sale
    /// </summary>
    public string? ButtonImage { get; set; }

    /// <summary>
    /// The unique identifier of the Parent Place
    /// </summary>
    public Guid PlaceId { get; set; }

    /// <summary>
    /// Maps <see cref="ImportTableDto"/> to <see cref="CreateTableDto"/>
    /// </summary>
    public CreateTableDto ToCreateTableDto()
    {
        return new CreateTableDto(
            PlaceId,
            Designation!,
            ButtonImage,
            Discount,
            Notes,
            IsDeleted
        );
    }
}

/// <summary>
/// The endpoint to import a list of Tables
/// </summary>
public class ImportTablesEndpoint : Endpoint<ImportTablesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("tables/import");
        Description(desc => desc
            .WithTags(["Tables"])
            .WithSummary("Import Tables")
            .WithDescription("Add a list of Tables to the system"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportTablesCommand command,
        CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
