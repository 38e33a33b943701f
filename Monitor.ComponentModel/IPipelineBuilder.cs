/*
 * Builds an operation factory by handing a starting factory to a builder function that wraps it
 * into an input-to-output operation factory.
 */
using System;

namespace Monitor.ComponentModel;

public interface IPipelineBuilder
{
    Func<IOperation<TInput, TOutput, TContext>> SetupOperation<TInput, TOut, TOutput, TContext>(Func<IOperation<TInput, TOut, TContext>> startFunc, Func<Func<IOperation<TInput, TOut, TContext>>, Func<IOperation<TInput, TOutput, TContext>>> builder);
}
