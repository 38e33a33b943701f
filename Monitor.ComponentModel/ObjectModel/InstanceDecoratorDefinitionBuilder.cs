/*
 * Wraps a target so decorator strategies can be applied to whichever interfaces it implements;
 * each call acts immediately and returns the builder for chaining.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class InstanceDecoratorDefinitionBuilder<TInstance> : IInstanceDecoratorDefinitionBuilder
    {
        public TInstance Target { get; }

        public InstanceDecoratorDefinitionBuilder(TInstance target)
        {
            Target = target;
        }

        public IInstanceDecoratorDefinitionBuilder Required<TTrait>(IInstanceDecoratorStrategy<TTrait> strategy)
            where TTrait : class
        {
            // The as cast tests the target's runtime type, and a null target also fails it and
            // throws. The message names the static type TInstance, not the runtime type.
            var trait = Target as TTrait;

            if (trait == null)
                throw new InvalidOperationException("The object of type " + typeof(TInstance).Name +
                                                    " does not implement the required interface " +
                                                    typeof(TTrait).Name);
            strategy.Decorate(trait);

            return this;
        }

        public IInstanceDecoratorDefinitionBuilder Optional<TTrait>(IInstanceDecoratorStrategy<TTrait> strategy)
            where TTrait : class
        {
            // Targets lacking the trait, including a null target, are skipped without error.
            var trait = Target as TTrait;

            if (trait != null)
            {
                strategy.Decorate(trait);
            }

            return this;
        }
    }
}
