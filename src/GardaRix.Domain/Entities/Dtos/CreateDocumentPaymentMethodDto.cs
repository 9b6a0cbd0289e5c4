/*
 * One payment of a document: payment method id and amount.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateDocumentPaymentMethodDto(Guid PaymentMethodId, decimal Amount);
