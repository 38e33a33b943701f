/*
 * Creates builders typed by the TInstance inferred at the call site, so a target passed through a
 * base-typed variable keeps that base type as TInstance.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class InstanceDecoratorDefinitionBuilderFactory : IInstanceDecoratorDefinitionBuilderFactory
    {
        public IInstanceDecoratorDefinitionBuilder CreateInstance<TInstance>(TInstance target)
        {
            return new InstanceDecoratorDefinitionBuilder<TInstance>(target);
        }
    }
}
