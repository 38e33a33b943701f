using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Names a member by a lambda that calls it, instead of by a string.
    /// </summary>
    public static class SignatureOf
    {
        /// <summary>
        /// Returns the method that the body of the lambda calls.
        /// </summary>
        public static MethodInfo Method<T>(Expression<Func<T>> call)
        {
            var body = call.Body is UnaryExpression conversion ? conversion.Operand : call.Body;
            return ((MethodCallExpression)body).Method;
        }
    }
}
