/*
 * A generic class with three type parameters and no members.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class AsyncPattern<TResult, TParameters, TState>
    {
    }
}
