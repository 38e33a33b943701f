/*
 * Extracts the MethodInfo, PropertyInfo or FieldInfo named by a lambda expression, so reflection
 * targets are written as compiled code rather than strings. Every overload funnels into GetBody,
 * which unwraps lambdas and one conversion. The remaining body must be a call or a member access,
 * or an InvalidOperationException is thrown.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Monitor.Serialization.Tolerant.Generarator; 

 static class ReflectionHelper {
        public static MethodInfo Method<T>(this Expression<Action<T>> func) {
            return GetAnyMethod(func);
        }
        public static MethodInfo Method<T>(this Expression<Func<T, object>> func) {
            return GetAnyMethod(func);
        }
        public static MethodInfo Method<T, TProp>(this Expression<Func<T,TProp>> func) {
            return GetAnyMethod(func);
        }
        public static MethodInfo Method(this Expression<Action> func) {
            return GetAnyMethod(func);
        }
        public static MethodInfo Method(this Expression<Func<object>> func) {
            return GetAnyMethod(func);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the expression names a field; the Field
        /// overloads fail the same way for properties.
        /// </summary>
        public static PropertyInfo Property(Expression<Func<object>> staticProp) {
            return (PropertyInfo)GetAnyFieldOrProperty(staticProp);
        }
        public static PropertyInfo Property<T>(Expression<Func<T, object>> prop) {
            return (PropertyInfo)GetAnyFieldOrProperty(prop);
        }
        public static PropertyInfo Property<T, TProp>(Expression<Func<T, TProp>> prop) {
            return (PropertyInfo)GetAnyFieldOrProperty(prop);
        }
        public static FieldInfo Field(Expression<Func<object>> staticField) {
            return (FieldInfo)GetAnyFieldOrProperty(staticField);
        }
        public static FieldInfo Field<T>(Expression<Func<T, object>> field) {
            return (FieldInfo)GetAnyFieldOrProperty(field);
        }
        public static FieldInfo Field<T, TProp>(Expression<Func<T, TProp>> field) {
            return (FieldInfo)GetAnyFieldOrProperty(field);
        }

        private static MemberInfo GetAnyFieldOrProperty(LambdaExpression prop) {
            var body = GetBody(prop);
            if (body.NodeType != ExpressionType.MemberAccess) {
                throw new InvalidOperationException("Expression is not a property");
            }
            return ((MemberExpression)body).Member;
        }

        static MethodInfo GetAnyMethod(Expression expression) {
            expression = GetBody(expression);

            if (expression.NodeType != ExpressionType.Call) {
                throw new InvalidOperationException("Expression is not a call");
            }
            return ((MethodCallExpression)expression).Method;
        }
        private static Expression GetBody(Expression expression) {
            // Nested lambdas, such as a lambda returning a lambda, are peeled until a non-lambda
            // body remains.
            while (expression is LambdaExpression le) {
                expression = le.Body;
            }

            // A value-typed result under a Func returning object is boxed, which shows up as a
            // Convert node around the real call or member access; only one such layer is removed.
            if (expression.NodeType == ExpressionType.Convert) {
                expression = ((UnaryExpression)expression).Operand;
            }

            return expression;
        }
    }
