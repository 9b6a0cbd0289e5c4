namespace GardaRix.Domain.Enums.Saft;

/// <summary>
/// The SAF-T sections by the names the audit file gives them.
/// </summary>
public static class SaftDocumentTypeEnum
{
    public const SaftDocumentType MovementOfGoods = SaftDocumentType.StockMovement;
}
