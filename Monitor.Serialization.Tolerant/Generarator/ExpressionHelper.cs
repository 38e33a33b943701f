using System.Linq.Expressions;

namespace Monitor.Serialization.Tolerant.Generarator
{
    internal static class ExpressionHelper
    {
        /// <summary>
        /// Builds for (loopVariable = initialValue; condition; increment) { body }; the loop variable is
        /// scoped to the loop.
        /// </summary>
        public static Expression For(ParameterExpression loopVariable, Expression initialValue, Expression condition,
            Expression increment, Expression body)
        {
            var breakLabel = Expression.Label();
            return Expression.Block(new[] { loopVariable },
                Expression.Assign(loopVariable, initialValue),
                Expression.Loop(
                    Expression.IfThenElse(condition,
                        Expression.Block(body, increment),
                        Expression.Break(breakLabel)),
                    breakLabel));
        }
    }
}
