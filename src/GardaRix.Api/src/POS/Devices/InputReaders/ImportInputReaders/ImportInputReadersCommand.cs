using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.ImportInputReaders;

/// <summary>
/// Represents a command to import input readers.
/// </summary>
public record ImportInputReadersCommand : ICommand<Result>
{
  /// <summary>
  /// Gets or sets the list of input readers to import.
  /// </summary>
  public List<ImportInputReaderDto> InputReaders { get; set; } = null!;
}
