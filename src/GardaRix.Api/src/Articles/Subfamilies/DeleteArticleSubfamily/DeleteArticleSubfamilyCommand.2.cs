/*
 * Defines the delete-subfamily command, which carries only the id, and its handler. The handler
 * asks the repository to delete and commits through the database context only when that succeeds.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Subfamilies.DeleteArticleSubfamily;

public record DeleteArticleSubfamilyCommand(Guid Id)  : ICommand<Result>;

public class DeleteArticleSubfamilyCommandHandler(IArticleSubfamilyRepository repository,
												  GardaRixDbContext database) : 
												  ICommandHandler<DeleteArticleSubfamilyCommand, Result>
{
    public async Task<Result> ExecuteAsync(DeleteArticleSubfamilyCommand command, 
									 CancellationToken cancellationToken)
    {
        Result result = await repository.DeleteAsync(command.Id, cancellationToken);

        // A failed Result from the repository is returned unchanged, so its error reaches the
        // caller and nothing is saved.
        if (result.IsFailure)
            return result;

        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
