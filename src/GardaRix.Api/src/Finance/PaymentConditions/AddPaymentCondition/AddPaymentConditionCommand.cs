using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.PaymentConditions.AddPaymentCondition;

using FastEndpoints;

/// <summary>
/// Command for the add-payment-condition endpoint. It carries the request fields unchanged, and its
/// handler returns either the new entity's id or a failure.
/// </summary>
public record AddPaymentConditionCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public string Acronym { get; set; }
    public string Notes { get; set; }
    public bool? IsDeleted { get; set; }
    /// <summary>
    /// Converts the command to an <see cref="CreatePaymentConditionDto"/>.
    /// </summary>
    /// <returns>A <see cref="CreatePaymentConditionDto"/> containing the data to create a new <see cref="Domain.Entities.PaymentCondition"/>.</returns>
    public CreatePaymentConditionDto ToDto()
    {
        return new CreatePaymentConditionDto(
            Designation,
            Acronym,
            Notes,
            IsDeleted);
    }
}
