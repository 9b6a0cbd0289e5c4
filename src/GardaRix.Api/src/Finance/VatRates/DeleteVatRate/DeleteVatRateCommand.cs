/*
 * Delete request for a VAT rate that adds nothing to the shared delete command.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.VatRates.DeleteVatRate;

public record DeleteVatRateCommand : DeleteEntityCommand;
