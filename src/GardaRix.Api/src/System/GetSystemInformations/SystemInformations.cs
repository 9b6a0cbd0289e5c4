/*
 * Response shape for the system-information endpoint, holding the culture name.
 */
namespace GardaRix.Api.Features.System.GetSystemInformations;

public record SystemInformations
{
	public string Culture { get; set; } = null!;
}
