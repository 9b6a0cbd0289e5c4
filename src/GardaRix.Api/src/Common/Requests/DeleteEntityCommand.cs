namespace GardaRix.Api.Features.Common.Requests;

/// <summary>
/// A command that deletes the entity whose id is in the route ({id:guid}).
/// </summary>
public record DeleteEntityCommand : ICommand<Result>
{
    public Guid Id { get; set; }
}
