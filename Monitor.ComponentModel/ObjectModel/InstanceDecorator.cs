/*
 * Applies a decorator definition to an instance. The injected factory makes a builder wrapping the
 * instance, and that builder is handed to the definition's Build, so any Required or Optional
 * calls the definition makes act on that instance at once.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class InstanceDecorator : IInstanceDecorator
    {
        private readonly IInstanceDecoratorDefinitionBuilderFactory instanceDecoratorDefinitionBuilderFactory;

        public InstanceDecorator(IInstanceDecoratorDefinitionBuilderFactory instanceDecoratorDefinitionBuilderFactory)
        {
            this.instanceDecoratorDefinitionBuilderFactory = instanceDecoratorDefinitionBuilderFactory;
        }

        public void Decorate<TInstance>(TInstance instance, IInstanceDecoratorDefinition definition)
        {
            var builder = instanceDecoratorDefinitionBuilderFactory.CreateInstance(instance);

            definition.Build(builder);
        }
    }
}
