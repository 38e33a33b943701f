namespace Monitor.ComponentModel;

/// <summary>
/// Callback interface for those blocks that have input and output.
/// </summary>
/// <typeparam name="TInput">Input for the block.</typeparam>
/// <typeparam name="TOutput">Output from the block.</typeparam>
public interface IOperation<in TInput, out TOutput, in TContext> : IOperationBase
{
    /// <summary>
    /// Input and context are contravariant and output covariant, so an operation taking a base
    /// input can stand in for one taking a derived input.
    /// </summary>
    TOutput Execute(TInput input, TContext context);
}
