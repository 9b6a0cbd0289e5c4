/*
 * Serves GET payment/methods by running the get-all query through the command bus and sending back
 * whatever list its handler returns. There is no failure branch.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.PaymentMethods.GetAllPaymentMethods;

public class GetAllPaymentMethodsEndpoint : EndpointWithoutRequest<IEnumerable<PaymentMethod>>
{
	public override void Configure()
	{
		AllowAnonymous();
		// This route uses payment/methods, while the delete and import endpoints use
		// payment-methods.
		Get("payment/methods");

		Description(desc => desc
			.WithTags("Payment Methods")
			.WithSummary("Get all Payment Methods")
			.WithDescription("Get a list of Payment Method"));
	}

	public override async Task HandleAsync(CancellationToken cancellationToken = default)
	{
		var response = await new GetAllPaymentMethodsQuery().ExecuteAsync(cancellationToken);

		await SendAsync(response);
	}
}
