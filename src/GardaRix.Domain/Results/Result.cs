/*
 * Carries the outcome of domain operations as a value: a Result is either a success holding
 * Error.None or a failure holding an Error, and Result<T> adds a value readable only on success.
 * The implicit conversions let a method returning Result<T> simply return a value or an Error, as
 * WeighingMachine.CreateAsync returns the entity itself.
 */
using GardaRix.Domain.Errors;

namespace GardaRix.Domain.Results;

/// <summary>
/// The outcome of an operation: a success, or a failure carrying an <see cref="Errors.Error"/>.
/// </summary>
public class Result
{
    protected Result(bool isSuccess, Error error)
    {
        IsSuccess = isSuccess;
        Error = error;
    }

    public bool IsSuccess { get; }

    public bool IsFailure => !IsSuccess;

    public Error Error { get; }

    public static Result Success() => new(true, Error.None);

    public static Result<T> Success<T>(T value) => new(value, true, Error.None);

    public static Result Failure(Error error) => new(false, error);

    /// <summary>
    /// A failure stores default(T), which Value refuses to expose.
    /// </summary>
    public static Result<T> Failure<T>(Error error) => new(default, false, error);

    public static Result EntityNotFound<T>(string id) => Failure(Error.GetEntityNotFoundError(typeof(T).Name, id));

    public static Result EntityNotFound(string entityName, string id) => Failure(Error.GetEntityNotFoundError(entityName, id));

    public static Result EntityInUse => Failure(Error.EntityInUse);

    public static Result InvalidOperation(string description) => Failure(Error.InvalidOperation(description, nameof(InvalidOperation)));

    public static Result Conflict(string description) => Failure(Error.Conflict(description, nameof(Conflict)));

    /// <summary>
    /// Lets a method returning Result return an Error directly as a failure.
    /// </summary>
    public static implicit operator Result(Error error) => Failure(error);
}

/// <summary>
/// A <see cref="Result"/> that carries a value when it succeeds.
/// </summary>
public class Result<T> : Result
{
    private readonly T? _value;

    protected internal Result(T? value, bool isSuccess, Error error) : base(isSuccess, error)
    {
        _value = value;
    }

    /// <summary>
    /// Reading Value of a failure throws, so callers check IsFailure or IsSuccess first.
    /// </summary>
    public T Value => IsSuccess
        ? _value!
        : throw new InvalidOperationException("The value of a failed result can't be accessed.");

    /// <summary>
    /// Wraps a plain value as a success, e.g. returning an entity from a Result&lt;T&gt; method.
    /// </summary>
    public static implicit operator Result<T>(T value) => Success(value);

    public static implicit operator Result<T>(Error error) => Failure<T>(error);
}
