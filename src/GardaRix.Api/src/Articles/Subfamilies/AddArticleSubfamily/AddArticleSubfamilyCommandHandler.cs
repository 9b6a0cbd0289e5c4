/*
 * Handles the command that creates an article subfamily. It builds the entity with
 * ArticleSubfamily.CreateAsync, passing the command's data, the subfamily repository and the
 * family, commission group, discount group and VAT rate repositories. If that succeeds, it adds
 * the entity to the database context, saves it and, when a printer is given, links that printer to
 * it.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Subfamilies.AddArticleSubfamily;

public class AddArticleSubfamilyCommandHandler(IArticleSubfamilyRepository articleSubfamilyRepository, 
											   IArticleFamilyRepository familyRepository,
											   ICommissionGroupRepository commissionGroupRepository,
											   IDiscountGroupRepository discountGroupRepository,
											   IVatRateRepository vatRateRepository,
											   IPrinterAssociationRepository printerAssociationRepository,
											   GardaRixDbContext database) : 
						 ICommandHandler<AddArticleSubfamilyCommand, Result<AddEntityResponse>>
{
	/// <summary>
	/// Groups the four reference repositories into one object so they can be passed to the factory
	/// as a single argument.
	/// </summary>
	private readonly ArticleSubfamilyReferences _articleSubfamilyDependencies = new (familyRepository, commissionGroupRepository, discountGroupRepository, vatRateRepository);
	private readonly IArticleSubfamilyRepository _articleSubfamilyRepository = articleSubfamilyRepository;

	public async Task<Result<AddEntityResponse>> ExecuteAsync(AddArticleSubfamilyCommand command,
															  CancellationToken cancellationToken)
	{
		// If creation fails, its error is returned unchanged and nothing is added to the context.
		Result<ArticleSubfamily> result = await ArticleSubfamily.CreateAsync(command.ToDto(), _articleSubfamilyRepository, _articleSubfamilyDependencies);

		if (result.IsFailure)
			return Result.Failure<AddEntityResponse>(result.Error);

		ArticleSubfamily NewArticleSubfamily = result.Value;

		await database.ArticleSubfamilies.AddAsync(NewArticleSubfamily, cancellationToken);
		await database.SaveChangesAsync();
		// Runs only when a printer was supplied. The subfamily is saved first, and the link uses
		// its Id.
		if (command.PrinterId is Guid printerId)
			await printerAssociationRepository.AssociatePrinterAsync(printerId, NewArticleSubfamily.Id, cancellationToken);

		// Converted implicitly into a successful Result that carries the new subfamily's Id.
		return new AddEntityResponse(NewArticleSubfamily.Id);
	}
}
