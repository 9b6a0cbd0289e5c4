/*
 * Input for a new article type: designation, price flag, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateArticleTypeDto(string Designation, bool HasPrice, string? Notes, bool? IsDeleted);
