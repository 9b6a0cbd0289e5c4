/*
 * Describes a failure as a code, a readable description and an ErrorType; the factories set the
 * type, so callers only choose the kind and pass text.
 */
namespace GardaRix.Domain.Errors;

/// <summary>
/// The kind of an <see cref="Error"/>; the API maps it to an HTTP status.
/// </summary>
public enum ErrorType
{
    Failure,
    Validation,
    NotFound,
    Conflict,
    InUse,
    InvalidOperation,
    Unexpected
}

/// <summary>
/// A failure's code, description and kind.
/// </summary>
public sealed record Error(string Code, string Description, ErrorType Type)
{
    /// <summary>
    /// The error a successful Result holds: empty code and empty description.
    /// </summary>
    public static readonly Error None = new(string.Empty, string.Empty, ErrorType.Failure);

    public static Error NotFound(string description, string code) => new(code, description, ErrorType.NotFound);

    public static Error InvalidOperation(string description, string code) => new(code, description, ErrorType.InvalidOperation);

    public static Error Unexpected(string description, string code) => new(code, description, ErrorType.Unexpected);

    /// <summary>
    /// Uses the code "Unexpected" when no code is given.
    /// </summary>
    public static Error Unexpected(string description) => Unexpected(description, nameof(Unexpected));

    public static Error Conflict(string description, string code) => new(code, description, ErrorType.Conflict);

    public static Error Validation(string description, string code) => new(code, description, ErrorType.Validation);

    /// <summary>
    /// Builds a NotFound error from an entity name and id, e.g. ("Country", "7") gives the code
    /// "Country.NotFound" and the description "Country with id '7' was not found.".
    /// </summary>
    public static Error GetEntityNotFoundError(string entityName, string id) =>
        NotFound($"{entityName} with id '{id}' was not found.", $"{entityName}.NotFound");

    /// <summary>
    /// One shared instance with a fixed code, so every in-use failure compares equal as a record.
    /// </summary>
    public static readonly Error EntityInUse =
        new("Entity.InUse", "The entity is referenced by other entities and can't be removed.", ErrorType.InUse);
}
