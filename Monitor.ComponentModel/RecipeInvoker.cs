/*
 * Runs a recipe delegate on its inputs and discards the value it returns.
 */
namespace Monitor.ComponentModel;

public class RecipeInvoker : IRecipeInvoker
{
    public void Recipe<TBuilder, TReturn>(TBuilder builder, Func<TBuilder, TReturn> recipe)
    {
        recipe.Invoke(builder);
    }

    public void Recipe<TInput1, TInput2, TReturn>(TInput1 input1, TInput2 input2, Func<TInput1, TInput2, TReturn> recipe)
    {
        // A null recipe is skipped here, while the single-input overload would throw on one.
        recipe?.Invoke(input1, input2);
    }
}
