/*
 * Describes one movement type in an import payload and maps it to a create DTO. It adds
 * VatDirectSelling to the base import fields.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.POS.MovimentTypes.ImportMovementTypes;

public sealed record ImportMovementTypeDto : ImportEntityDto
{
    #region Properties

    public bool VatDirectSelling { get; set; }

    #endregion

    #region Constructors

    public ImportMovementTypeDto() { }

    #endregion

    #region Public Methods

    /// <summary>
    /// Only these four values reach the create DTO. Id, Order and Code are not carried over.
    /// </summary>
    public CreateMovementTypeDto ToCreateMovementTypeDto() =>
        new(
            Designation,
            VatDirectSelling,
            Notes,
            IsDeleted
        );

    #endregion
}
