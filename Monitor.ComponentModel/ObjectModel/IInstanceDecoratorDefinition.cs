namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Names the strategies to apply, through the builder it is given.
    /// </summary>
    public interface IInstanceDecoratorDefinition
    {
        void Build(IInstanceDecoratorDefinitionBuilder builder);
    }
}
