using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities.Common;

/// <summary>
/// An entity listed by order, code and designation (countries, currencies, VAT rates, …).
/// </summary>
public abstract class MasterDataEntity : Entity
{
    public uint Order { get; set; }

    public string Code { get; set; } = string.Empty;

    public string Designation { get; set; } = string.Empty;

    public string? Notes { get; set; }

    public bool IsDeleted { get; set; }

    /// <summary>The terminal the entity was created on.</summary>
    public Guid CreatedWhere { get; set; }

    /// <summary>The terminal the entity was last updated on.</summary>
    public Guid UpdatedWhere { get; set; }

    /// <summary>
    /// Gives a new entity the next order and code; fails when its designation is already in use.
    /// </summary>
    protected async Task<Result> NumberAsync(IMasterDataRepository repository, CancellationToken cancellationToken)
    {
        if (await repository.DesignationExistsAsync(Designation, null, cancellationToken))
        {
            return InUse(nameof(Designation), Designation);
        }

        Order = await repository.GetNextOrderAsync(cancellationToken);
        Code = await repository.GetNextCodeAsync(cancellationToken);
        return Result.Success();
    }

    /// <summary>
    /// Sets the common fields that are given; fails when the new code or designation belongs to another entity.
    /// </summary>
    protected async Task<Result> UpdateCommonAsync(
        uint? newOrder,
        string? newCode,
        string? newDesignation,
        string? newNotes,
        bool? isDeleted,
        IMasterDataRepository repository,
        CancellationToken cancellationToken = default)
    {
        if (newCode is not null && await repository.CodeExistsAsync(newCode, Id, cancellationToken))
        {
            return InUse(nameof(Code), newCode);
        }

        if (newDesignation is not null && await repository.DesignationExistsAsync(newDesignation, Id, cancellationToken))
        {
            return InUse(nameof(Designation), newDesignation);
        }

        Order = newOrder ?? Order;
        Code = newCode ?? Code;
        Designation = newDesignation ?? Designation;
        Notes = newNotes ?? Notes;
        IsDeleted = isDeleted ?? IsDeleted;
        return Result.Success();
    }

    protected Error InUse(string field, string value) =>
        Error.Conflict($"{GetType().Name} {field} '{value}' is already in use.", $"{GetType().Name}.{field}InUse");
}
