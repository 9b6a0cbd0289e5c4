/*
 * Creates payment conditions and applies partial updates to them. A new condition is returned only
 * if NumberAsync on its repository succeeds. Update returns the result of the shared
 * UpdateCommonAsync as it is and copies the acronym only when that result succeeds.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class PaymentCondition : MasterDataEntity
{
    public string? Acronym { get; set; }

    public static async Task<Result<PaymentCondition>> CreateAsync(
        CreatePaymentConditionDto dto,
        IPaymentConditionRepository repository,
        CancellationToken cancellationToken = default)
    {
        var paymentCondition = new PaymentCondition
        {
            Designation = dto.Designation,
            Acronym = dto.Acronym,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await paymentCondition.NumberAsync(repository, cancellationToken);
        // A numbering failure gives back only the error; the new condition is discarded.
        return numbered.IsFailure ? Result.Failure<PaymentCondition>(numbered.Error) : paymentCondition;
    }

    public async Task<Result> UpdateAsync(UpdatePaymentConditionDto dto, IPaymentConditionRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsSuccess)
        {
            // A null NewAcronym keeps the current acronym.
            Acronym = dto.NewAcronym ?? Acronym;
        }

        // The caller gets the common update's own result, whether it succeeded or failed, and no
        // new result is built here.
        return result;
    }
}
