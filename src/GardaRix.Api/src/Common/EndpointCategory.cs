namespace GardaRix.Api.Features.Common;

/// <summary>
/// OpenAPI tags of endpoint groups.
/// </summary>
public static class EndpointCategory
{
    public const string InputReaders = "Input Readers";
}
