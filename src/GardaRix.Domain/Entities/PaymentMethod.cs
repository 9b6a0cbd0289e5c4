/*
 * Creates payment methods and applies partial updates to them. Create copies every display and
 * lookup field from the dto and returns the method only when NumberAsync on its repository
 * succeeds. Update runs the shared UpdateCommonAsync first, returns its failure unchanged, and
 * only then merges the method's own fields.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class PaymentMethod : MasterDataEntity
{
    /// <summary>Stable name the code looks a method up by (CREDIT_CARD, CASH, …).</summary>
    public string? Token { get; set; }

    public string? ResourceString { get; set; }

    public string? ButtonIcon { get; set; }

    public string? Acronym { get; set; }

    public string? AllowPayback { get; set; }

    public string? Symbol { get; set; }

    public static async Task<Result<PaymentMethod>> CreateAsync(
        CreatePaymentMethodDto dto,
        IPaymentMethodRepository repository,
        CancellationToken cancellationToken = default)
    {
        // The string fields are copied as given, with no checks here, so the Token values need not
        // be unique unless something else enforces it.
        var paymentMethod = new PaymentMethod
        {
            Designation = dto.Designation,
            Token = dto.Token,
            ResourceString = dto.ResourceString,
            ButtonIcon = dto.ButtonIcon,
            Acronym = dto.Acronym,
            AllowPayback = dto.AllowPayback,
            Symbol = dto.Symbol,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await paymentMethod.NumberAsync(repository, cancellationToken);
        // When numbering fails, its error is returned and the built payment method is thrown away.
        return numbered.IsFailure ? Result.Failure<PaymentMethod>(numbered.Error) : paymentMethod;
    }

    public async Task<Result> UpdateAsync(UpdatePaymentMethodDto dto, IPaymentMethodRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // Each field takes its new value only when the dto gives one; null keeps the stored value.
        // For example, a dto with only NewSymbol set changes Symbol and leaves the other five
        // fields as they were.
        Token = dto.NewToken ?? Token;
        ResourceString = dto.NewResourceString ?? ResourceString;
        ButtonIcon = dto.NewButtonIcon ?? ButtonIcon;
        Acronym = dto.NewAcronym ?? Acronym;
        AllowPayback = dto.NewAllowPayback ?? AllowPayback;
        Symbol = dto.NewSymbol ?? Symbol;
        return Result.Success();
    }
}
