/*
 * Creates a pole display: the entity's factory builds it from the command's DTO with the
 * repository's help, and only if that works is it added to the context and saved, and the new Id
 * returned.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

using GardaRix.Domain.Entities;

using GardaRix.Persistence.Database;


namespace GardaRix.Api.Features.POS.Devices.Poledisplays.AddPoleDisplay;

/// <summary>
/// Handler for adding a new PoleDisplay.
/// </summary>
public class AddPoleDisplayCommandHandler : ICommandHandler<AddPoleDisplayCommand, Result<AddEntityResponse>>
{
  private readonly IPoleDisplayRepository _repository;
  private readonly GardaRixDbContext _database;

  public AddPoleDisplayCommandHandler(IPoleDisplayRepository repository, GardaRixDbContext database)
  {
    _repository = repository;
    _database = database;
  }

  public async Task<Result<AddEntityResponse>> ExecuteAsync(AddPoleDisplayCommand command, CancellationToken cancellationToken)
  {
    Result<PoleDisplay> entitiyResult = await PoleDisplay.CreateAsync(_repository, command.ToDto());
    if (entitiyResult.IsFailure)
    {
      // A creation error is passed on as a failure of the response type, and nothing is added to
      // the context.
      return Result.Failure<AddEntityResponse>(entitiyResult.Error);
    }

    PoleDisplay newPoleDisplay = entitiyResult.Value;

    await _database.PoleDisplays.AddAsync(newPoleDisplay, cancellationToken);
    await _database.SaveChangesAsync();

    // Returning the response directly relies on an implicit conversion from AddEntityResponse to a
    // successful Result.
    return new AddEntityResponse(newPoleDisplay.Id);
  }
}
