/*
 * Detaches every handler stored in a Component's event list by reaching framework internals
 * through reflection. The static constructor compiles getters once: one for the non-public Events
 * property, one for the list's head field, and one each for an entry's next, key and handler
 * fields. UnsubscribeFromAllEvents then walks that linked list from the head and removes each key
 * and handler pair. If any of these private members is missing, type initialisation fails and
 * every call throws.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class Component_Extensions
    {
        static readonly Func<Component, EventHandlerList> s_events;
        static readonly Func<EventHandlerList, object> s_listHead;
        static readonly Func<object, object> s_listEntryNext, s_listEntryKey;
        static readonly Func<object, Delegate> s_listEntryHandler;

        static Component_Extensions()
        {
            s_events = (Func<Component, EventHandlerList>)typeof(Component)
                .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty)
                .GetMethod.CreateDelegate(typeof(Func<Component, EventHandlerList>));
            // The list entries are of a private nested type, so their getters take object and cast
            // inside.
            var fldHead = typeof(EventHandlerList).GetField("_head", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField);
            var p = Expression.Parameter(typeof(EventHandlerList));
            s_listHead = Expression.Lambda<Func<EventHandlerList, object>>(Expression.Field(p, fldHead), p).Compile();
            s_listEntryNext = CreateFieldAccessDelegate<object>(fldHead.FieldType, "_next");
            s_listEntryKey = CreateFieldAccessDelegate<object>(fldHead.FieldType, "_key");
            s_listEntryHandler = CreateFieldAccessDelegate<Delegate>(fldHead.FieldType, "_handler");
        }

        static Func<object, T> CreateFieldAccessDelegate<T>(Type type, string fieldName)
        {
            var fld = type.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField);
            var p = Expression.Parameter(typeof(object));
            return Expression.Lambda<Func<object, T>>(Expression.Field(Expression.Convert(p, type), fld), p).Compile();
        }

        public static void UnsubscribeFromAllEvents(this Component @this)
        {
            var events = s_events(@this);
            var entry = s_listHead(events);
            while (entry != null)
            {
                var key = s_listEntryKey(entry);
                var handler = s_listEntryHandler(entry);
                // RemoveHandler finds the entry by key and takes this handler out of its delegate.
                events.RemoveHandler(key, handler);
                entry = s_listEntryNext(entry);
            }
        }
    }
}
