using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.ImportInputReaders;

/// <summary>
/// Data transfer object for importing input reader information.
/// </summary>
public record ImportInputReaderDto : ImportEntityDto
{
  /// <summary>
  /// Gets or sets the input reader sizes.
  /// </summary>
  public string? ReaderSizes { get; set; }

  /// <summary>
  /// Maps the import DTO to a create DTO.
  /// </summary>
  /// <returns>CreateInputReaderDto.</returns>
  public CreateInputReaderDto ToCreateInputReaderDto()
  {
    // Designation is null-forgiven here because the import validator rejects an empty Designation,
    // so a validated entry never maps a null.
    return new(
      Designation: Designation!,
      ReaderSizes: this.ReaderSizes,
      Notes: Notes,
      IsDeleted: IsDeleted
    );
  }
}
