/*
 * Creates a decorator definition builder for the given target instance.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface IInstanceDecoratorDefinitionBuilderFactory
    {
        IInstanceDecoratorDefinitionBuilder CreateInstance<TInstance>(TInstance target);
    }
}
