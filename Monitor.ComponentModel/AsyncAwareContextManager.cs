/*
 * Tracks a current context per asynchronous flow as an immutable stack held in an AsyncLocal.
 * SetCurrent pushes a context and returns a scope whose Dispose pops it again, so scopes should be
 * disposed in reverse order of creation. A change made inside an async method is not seen by its
 * caller once that method returns.
 */
using System;
using System.Collections.Immutable;
using System.Threading;

namespace Monitor.ComponentModel
{
    public class AsyncAwareContextManager<T> : IContextResolver<T>, IContextManager<T> where T : class
    {
        private readonly AsyncLocal<ImmutableStack<T>> current;

        public AsyncAwareContextManager()
        {
            current = new AsyncLocal<ImmutableStack<T>>();
        }

        public T Current => GetContext(null);

        public T GetCurrentOrThrow(string errorMessage = null)
        {
            return GetContext(errorMessage ?? "No active context in this calling context.");
        }

        private T GetContext(string errorMessage)
        {
            var stack = current.Value;
            // A null stack and an empty stack both mean there is no context. In that case Current
            // returns null and GetCurrentOrThrow throws InvalidOperationException.
            if (stack != null && stack.IsEmpty == false)
            {
                return stack.Peek();
            }
            else
            {
                if (errorMessage != null)
                    throw new InvalidOperationException(errorMessage);
                else
                    return null;
            }
        }

        public IDisposable SetCurrent(T context, bool topLevel = false)
        {
            if (topLevel)
            {
                // topLevel replaces the whole stack with one holding only this context, which
                // hides any outer contexts in this flow.
                current.Value = ImmutableStack.Create(context);
                return new ContextScope(this, context);
            }
            else
            {
                current.Value = (current.Value ?? ImmutableStack.Create<T>()).Push(context);
                return new ContextScope(this, context);
            }
        }

        private void ExitScope(T context)
        {
            var stack = current.Value;
            // The stack is popped only when this scope's context is on top, compared by reference.
            // Disposing a scope whose context is not on top leaves the stack unchanged.
            if (stack != null && stack.IsEmpty == false && (object)(stack.Peek()) == (object)context)
            {
                current.Value = stack.Pop();
            }
        }

        private sealed class ContextScope : IDisposable
        {
            private readonly AsyncAwareContextManager<T> manager;
            private readonly T context;

            public ContextScope(AsyncAwareContextManager<T> manager, T context)
            {
                this.manager = manager;
                this.context = context;
            }

            public void Dispose()
            {
                this.manager.ExitScope(this.context);
            }
        }
    }
}
