/*
 * Holds small helpers for IL emission: choosing call or callvirt, turning an object on the stack
 * into a member's type, and pushing a Type object. The lambda overloads take their MethodInfo from
 * an expression instead of a method name.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using static System.Reflection.Emit.OpCodes;
namespace Monitor.Serialization.Tolerant.Generarator
{
    internal static class IlEmitHelper
    {
        public static void CallMethod(MethodInfo method, ILGenerator generator)
        {
            // Virtual methods get callvirt so that overrides are dispatched; all others get a
            // direct call.
            if (method.IsVirtual)
            {
                generator.Emit(Callvirt, method);
            }
            else
            {
                generator.Emit(Call, method);
            }
        }

        public static void CastOrUnbox(this ILGenerator il, Type memberType)
        {
            // Value types need unbox.any to get the value out of the boxed object; references need
            // castclass, which throws InvalidCastException on a wrong type.
            if (memberType.IsValueType)
            {
                il.Emit(Unbox_Any, memberType);
            }
            else
            {
                il.Emit(Castclass, memberType);
            }
        }

        public static void CallMethod<T>(Expression<Func<T, object>> func, ILGenerator generator)
        {
            CallMethod(func.Method<T>(), generator);
        }

        public static void CallMethod(Expression<Action> func, ILGenerator generator)
        {
            CallMethod(func.Method(), generator);
        }

        public static void PushType(this ILGenerator generator, Type type)
        {
            // ldtoken pushes a RuntimeTypeHandle, which GetTypeFromHandle turns into the Type
            // object on the stack.
            generator.Emit(Ldtoken, type);
            generator.Emit(Call, ReflectionHelper.Method<RuntimeTypeHandle>(o => Type.GetTypeFromHandle(o)));
        }

    }
}
