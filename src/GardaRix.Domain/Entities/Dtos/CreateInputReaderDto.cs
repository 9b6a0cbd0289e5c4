/*
 * New input reader: designation, optional sizes text, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateInputReaderDto(string Designation, string? ReaderSizes, string? Notes, bool? IsDeleted);
