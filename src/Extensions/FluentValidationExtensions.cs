/*
 * Adds a rule-builder extension that shows FluentValidation's zero-based CollectionIndex
 * placeholder as one-based in error messages.
 */
using FluentValidation;
using FluentValidation.Internal;

namespace TELRIREX.PBCAutomation.Application.Extensions
{
    internal static class FluentValidationExtensions
    {
        public static IRuleBuilderOptions<T, TProperty> IncrementCollectionIndexBy1<T, TProperty>(this IRuleBuilderOptions<T, TProperty> ruleBuilder)
        {
            return ruleBuilder.Configure(rule =>
            {
                // Assigning MessageBuilder replaces any builder the rule already had. If the
                // placeholder exists and is an int, it is written back plus one, so the item at
                // index 2 is reported as 3; otherwise the default message is built unchanged.
                rule.MessageBuilder = context =>
                {
                    if (context.MessageFormatter.PlaceholderValues.TryGetValue("CollectionIndex", out object collectionIndex) &&
                        collectionIndex is int collectionIndexInt)
                    {
                        collectionIndexInt++;
                        context.MessageFormatter.AppendArgument("CollectionIndex", collectionIndexInt);
                    }

                    return context.GetDefaultMessage();
                };
            });
        }
    }
}
