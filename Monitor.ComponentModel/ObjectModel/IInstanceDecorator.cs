namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Decorates an instance as a definition describes: each strategy is applied to the trait (interface)
    /// of the instance that it serves.
    /// </summary>
    public interface IInstanceDecorator
    {
        void Decorate<TInstance>(TInstance instance, IInstanceDecoratorDefinition definition);
    }
}
