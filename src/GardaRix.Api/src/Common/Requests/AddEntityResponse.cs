namespace GardaRix.Api.Features.Common.Requests;

/// <summary>
/// The answer to a request that added an entity: the new entity's id.
/// </summary>
public record AddEntityResponse(Guid Id);
