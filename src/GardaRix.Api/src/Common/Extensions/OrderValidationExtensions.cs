using FluentValidation;

namespace GardaRix.Api.Features.Common.Extensions;

/// <summary>
/// Lets the import validators compare an optional order (uint?) with an int literal, as in
/// <c>RuleFor(x => x.Order).GreaterThan(0)</c>: FluentValidation's own overloads can't infer one
/// type from uint? and int, so the value is handed on as a uint.
/// </summary>
public static class OrderValidationExtensions
{
    public static IRuleBuilderOptions<T, uint?> GreaterThan<T>(this IRuleBuilder<T, uint?> ruleBuilder, int valueToCompare) =>
        ruleBuilder.GreaterThan((uint)valueToCompare);
}
