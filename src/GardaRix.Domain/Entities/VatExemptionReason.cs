/*
 * Creates and updates VAT exemption reasons, adding an acronym and a legal text to the shared
 * master data. Creation fails with numbering's error, and update copies the two extra fields only
 * when the shared update succeeded.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class VatExemptionReason : MasterDataEntity
{
    /// <summary>The exemption code (M01, M99, …).</summary>
    public string? Acronym { get; set; }

    /// <summary>The legal text the exemption rests on.</summary>
    public string? StandardApplicable { get; set; }

    public static async Task<Result<VatExemptionReason>> CreateAsync(
        CreateVatExemptionReasonDto dto,
        IVatExemptionReasonRepository repository,
        CancellationToken cancellationToken = default)
    {
        var reason = new VatExemptionReason
        {
            Designation = dto.Designation,
            Acronym = dto.Acronym,
            StandardApplicable = dto.StandardApplicable,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await reason.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<VatExemptionReason>(numbered.Error) : reason;
    }

    public async Task<Result> UpdateAsync(UpdateVatExemptionReasonDto dto, IVatExemptionReasonRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        // The extra fields are set inside the success branch and the shared result itself is
        // returned, so a failure leaves Acronym and StandardApplicable unchanged; a null in the
        // dto keeps either one.
        if (result.IsSuccess)
        {
            Acronym = dto.NewAcronym ?? Acronym;
            StandardApplicable = dto.NewStandardApplicable ?? StandardApplicable;
        }

        return result;
    }
}
