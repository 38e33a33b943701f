/*
 * Chains command handlers with For, each given a result and a command; Map returns the result.
 */
namespace Monitor.ComponentModel.Commands;

public interface ICommandMapper<TResult>
{
    /// <summary>
    /// The new() constraint lets this overload create the handler itself.
    /// </summary>
    ICommandMapper<TResult> For<T, THandler>(TResult result, object command)
        where T : class
        where THandler : ICommandHandler<T, TResult>, new();

    ICommandMapper<TResult> For<T, THandler>(THandler handler, TResult result, object command)
        where T : class
        where THandler : ICommandHandler<T, TResult>;

    TResult Map();
}
