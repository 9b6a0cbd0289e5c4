/*
 * New pole display: connection fields as strings, with line width and stand-by delay as unsigned
 * numbers and two stand-by lines.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePoleDisplayDto(
    string Designation,
    string? VendorId,
    string? ProductId,
    string? COMPort,
    string? EndPoint,
    string? CodeTable,
    uint CharactersPerLine,
    uint GoToStandByInSeconds,
    string? StandByLine1,
    string? StandByLine2,
    string? Notes,
    bool? IsDeleted);
