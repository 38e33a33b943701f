/*
 * Builds boolean expression trees by combining predicate lambdas; True and False seed And and Or
 * chains, since true AND p equals p and false OR p equals p.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Monitor.ComponentModel.Utils
{
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T> ()  { return f => true;  }
        public static Expression<Func<T, bool>> False<T> () { return f => false; }
       
        public static Expression<Func<T, bool>> Or<T> (this Expression<Func<T, bool>> expression,
                                                             Expression<Func<T, bool>> otherExpression)
        {
            // The second lambda is invoked with the first one's parameters, so the result keeps a
            // single parameter list; OrElse and AndAlso evaluate left to right and short-circuit.
            var invokedExpr = Expression.Invoke (otherExpression, expression.Parameters.Cast<Expression>());
                              
            return Expression.Lambda<Func<T, bool>>
                   (Expression.OrElse (expression.Body, invokedExpr), expression.Parameters);
        }
       
       
        public static Expression<Func<T, bool>> And<T> (this Expression<Func<T, bool>> expression,
                                                             Expression<Func<T, bool>> otherExpression)
        {
            var invokedExpr = Expression.Invoke (otherExpression, expression.Parameters.Cast<Expression>());

            return Expression.Lambda<Func<T, bool>>
                   (Expression.AndAlso (expression.Body, invokedExpr), expression.Parameters);
        }
    }
}
