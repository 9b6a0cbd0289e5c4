namespace GardaRix.Api.Features.Common.Endpoints;

/// <summary>
/// Errors that endpoints return about an entity.
/// </summary>
public static class EntityErrors
{
    public static Error NotFound(Guid id) => Error.NotFound($"Entity with id '{id}' was not found.", "Entity.NotFound");
}
