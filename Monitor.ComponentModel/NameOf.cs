using System.Linq.Expressions;

namespace Monitor.ComponentModel;

/// <summary>
/// Names of members taken from expressions, so that a rename reaches them.
/// </summary>
public static class NameOf
{
    /// <summary>
    /// The name of the property that the expression selects, e.g. "Id" for x => x.Id; a conversion around it
    /// (to an interface or object) is looked through.
    /// </summary>
    public static string Property<T, TProperty>(Expression<Func<T, TProperty>> property)
    {
        var body = property.Body;
        if (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
        {
            body = unary.Operand;
        }

        if (body is MemberExpression member)
        {
            return member.Member.Name;
        }

        throw new ArgumentException("The expression does not select a property.", nameof(property));
    }
}
