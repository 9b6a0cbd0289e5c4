/*
 * One imported size unit row; ToCreateSizeUnitDto passes on only designation, notes and deleted
 * flag.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.ImportSizeUnits;

public sealed record ImportSizeUnitDto : ImportEntityDto
{
    public CreateSizeUnitDto ToCreateSizeUnitDto() => new(Designation, Notes, IsDeleted);
}
