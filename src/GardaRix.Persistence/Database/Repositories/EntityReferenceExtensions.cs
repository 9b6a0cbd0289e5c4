using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GardaRix.Persistence.Database.Repositories;

/// <summary>
/// Answers whether rows point at an entity by following the foreign keys of the model: every
/// relationship counts as a reference, except owned values and the parts named by the caller
/// (rows that belong to the entity and go with it).
/// </summary>
public static class EntityReferenceExtensions
{
    private static readonly MethodInfo AnyReferenceMethod =
        typeof(EntityReferenceExtensions).GetMethod(nameof(AnyReferenceAsync), BindingFlags.NonPublic | BindingFlags.Static)!;

    public static async Task<bool> IsReferencedAsync<TEntity>(
        this DbContext database,
        Guid id,
        CancellationToken cancellationToken,
        params (Type Dependent, string Property)[] parts)
        where TEntity : class
    {
        IEntityType entityType = database.Model.FindEntityType(typeof(TEntity))!;

        foreach (IForeignKey foreignKey in entityType.GetReferencingForeignKeys())
        {
            IEntityType dependent = foreignKey.DeclaringEntityType;
            if (foreignKey.IsOwnership || dependent.IsOwned() || dependent.HasSharedClrType
                || parts.Contains((dependent.ClrType, foreignKey.Properties[0].Name)))
            {
                continue;
            }

            var anyReference = (Task<bool>)AnyReferenceMethod
                .MakeGenericMethod(dependent.ClrType)
                .Invoke(null, [database, foreignKey.Properties[0], id, cancellationToken])!;

            if (await anyReference)
            {
                return true;
            }
        }

        return false;
    }

    private static Task<bool> AnyReferenceAsync<TDependent>(DbContext database, IProperty property, Guid id, CancellationToken cancellationToken)
        where TDependent : class
    {
        // The id is read from a captured object, so the query sends it as a parameter.
        var captured = new IdHolder(id);
        ParameterExpression row = Expression.Parameter(typeof(TDependent), "row");
        Expression foreignKeyValue = Expression.Call(
            typeof(EF), nameof(EF.Property), [typeof(Guid?)], row, Expression.Constant(property.Name));
        Expression value = Expression.Property(Expression.Constant(captured), nameof(IdHolder.Id));
        var pointsAtId = Expression.Lambda<Func<TDependent, bool>>(Expression.Equal(foreignKeyValue, value), row);

        return database.Set<TDependent>().AnyAsync(pointsAtId, cancellationToken);
    }

    private sealed record IdHolder(Guid? Id);
}
