/*
 * Holds one work-session movement received for import: its period, an optional amount, optional
 * document and payment links, and a numeric type.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.ImportWorkSessionsMovements;

public record ImportWorkSessionMovementDto : ImportEntityDto
{
    public Guid PeriodId { get; set; }
    public decimal? Amount { get; set; }
    public Guid? DocumentId { get; set; }
    public Guid? PaymentId { get; set; }
    public int Type { get; set; }
}
