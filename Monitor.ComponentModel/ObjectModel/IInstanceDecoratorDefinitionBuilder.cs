namespace Monitor.ComponentModel.ObjectModel
{
    public interface IInstanceDecoratorDefinitionBuilder
    {
        /// <summary>
        /// Applies the strategy; the instance must implement TTrait.
        /// </summary>
        IInstanceDecoratorDefinitionBuilder Required<TTrait>(IInstanceDecoratorStrategy<TTrait> strategy)
            where TTrait : class;

        /// <summary>
        /// Applies the strategy when the instance implements TTrait.
        /// </summary>
        IInstanceDecoratorDefinitionBuilder Optional<TTrait>(IInstanceDecoratorStrategy<TTrait> strategy)
            where TTrait : class;
    }
}
