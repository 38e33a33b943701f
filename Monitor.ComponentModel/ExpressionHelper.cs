/*
 * Composes two expression trees into x => chain(accessor(x)): the accessor is invoked on a new
 * TModel parameter, and its result is passed to the chain expression.
 */
using System;
using System.Linq.Expressions;

namespace Monitor.ComponentModel;

public static class ExpressionHelper
{
    public static Expression<Func<TModel, TReturn>> ChainExpression<TModel, TReturn>(
        Expression<Func<TModel, TReturn>> propertyAccessorExpression,
        Expression<Func<TReturn, TReturn>> chainExpression) {
        var p = Expression.Parameter(typeof(TModel));

        var e1 = Expression.Invoke(propertyAccessorExpression, p);
        var e2 = Expression.Invoke(chainExpression, e1);
        return Expression.Lambda<Func<TModel, TReturn>>(e2, p);
    }
}
