/*
 * Holds shared Type values and reads the static result type of a selector lambda, unwrapping
 * conversions.
 */
using System.Linq.Expressions;

namespace Monitor.ComponentModel;

public class TypeOf
{
    public static Type String = typeof(string);
    public static Type Object = typeof(object);
    public static Type Invalid = typeof(Invalid);

    public static Type Property<T, TProp>(Expression<Func<T, TProp>> expression)
    {
        return GetPropertyTypeFromExpression(expression);
    }

    public static Type Property<T>(Expression<Func<T, object>> expression)
    {
        return GetPropertyTypeFromExpression(expression);
    }

    private static Type GetPropertyTypeFromExpression(Expression expression)
    {
        // Nested lambdas are peeled to their innermost body.
        while (expression is LambdaExpression lambdaExpression)
        {
            expression = lambdaExpression.Body;
        }

        // Stripping Convert nodes undoes boxing from the object overload: x => x.Age with an int
        // Age yields int, not object.
        while (expression.NodeType == ExpressionType.Convert)
        {
            expression = ((UnaryExpression)expression).Operand;
        }

        return expression.Type;
    }
}
