/*
 * Request body for the VAT rate import endpoint, holding the rows to insert.
 */
using FastEndpoints;
using JetBrains.Annotations;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.VatRates.ImportVatRates;

[UsedImplicitly]
public record ImportVatRatesCommand : ICommand<Result>
{
    public List<ImportVatRateDto> VatRates { get; set; } = null!;
}
