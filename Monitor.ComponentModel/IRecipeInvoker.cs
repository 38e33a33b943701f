/*
 * Runs a recipe function against one builder or two inputs; since both methods return void, the
 * recipe's result is not passed back.
 */
using System;

namespace Monitor.ComponentModel;

public interface IRecipeInvoker
{
    void Recipe<TBuilder, TReturn>(TBuilder builder, Func<TBuilder, TReturn> recipe);

    void Recipe<TInput1,TInput2, TReturn>(TInput1 input1,TInput2 input2, Func<TInput1, TInput2, TReturn> recipe);
}
