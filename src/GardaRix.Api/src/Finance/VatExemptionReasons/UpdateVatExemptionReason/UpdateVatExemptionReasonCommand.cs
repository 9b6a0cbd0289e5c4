/*
 * Request for changing one VAT exemption reason. Id is bound from the route, and seven nullable
 * fields are handed on by GetUpdateVatExemptionReasonDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.UpdateVatExemptionReason;

public class UpdateVatExemptionReasonCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewAcronym { get; set; }
    public string? NewStandardApplicable { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Passed by position, so this order must follow the UpdateVatExemptionReasonDto constructor
    /// exactly.
    /// </summary>
    public UpdateVatExemptionReasonDto GetUpdateVatExemptionReasonDto() => new(
        NewOrder,
        NewCode,
        NewDesignation,
        NewAcronym,
        NewStandardApplicable,
        NewNotes,
        IsDeleted
    );
}
