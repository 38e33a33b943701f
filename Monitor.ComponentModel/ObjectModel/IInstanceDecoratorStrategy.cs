/*
 * Applies one decoration to an instance seen through its TTrait interface.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface IInstanceDecoratorStrategy<TTrait>
    {
        void Decorate(TTrait trait);
    }
}
