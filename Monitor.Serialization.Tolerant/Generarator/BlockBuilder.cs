using System.Collections.Generic;
using System.Linq.Expressions;

namespace Monitor.Serialization.Tolerant.Generarator
{
    /// <summary>
    /// Collects the variables and statements of one generated block, in the order they are added.
    /// </summary>
    internal class BlockBuilder
    {
        private readonly List<ParameterExpression> variables = new List<ParameterExpression>();
        private readonly List<Expression> expressions = new List<Expression>();

        public void AddVariable(ParameterExpression variable)
        {
            variables.Add(variable);
        }

        public void Add(Expression expression)
        {
            expressions.Add(expression);
        }

        public Expression ToExpression()
        {
            return Expression.Block(typeof(void), variables, expressions);
        }
    }
}
