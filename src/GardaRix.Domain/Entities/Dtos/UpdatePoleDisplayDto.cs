/*
 * Update input for a pole display; all fourteen members are nullable, with line width and stand-by
 * delay unsigned as in the create input.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdatePoleDisplayDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewVendorId,
    string? NewProductId,
    string? NewCOMPort,
    string? NewEndPoint,
    string? NewCodeTable,
    uint? NewCharactersPerLine,
    uint? NewGoToStandByInSeconds,
    string? NewStandByLine1,
    string? NewStandByLine2,
    string? NewNotes,
    bool? IsDeleted);
