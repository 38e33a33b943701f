using System;
using System.ComponentModel;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// "Safe" here means only a null check. An exception from a handler propagates, and the
    /// handlers after it do not run.
    /// </summary>
    public static class EventHelpers
    {
        /// <summary>
        /// Safely raises the cancel event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventHandler">The event handler.</param>
        /// <returns></returns>
        public static CancelEventArgs SafeRaiseCancelEvent(object sender, CancelEventHandler eventHandler)
        {
            // Cancel starts false. Every handler receives the same args, so a later handler can
            // overwrite an earlier one's choice.
            var args = new CancelEventArgs(false);
            if (eventHandler != null)
            {
                eventHandler.Invoke(sender, args);
            }
            // Returned so the caller can read Cancel after all handlers have run.
            return args;
        }

        /// <summary>
        /// Safely raises the cancel event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventHandler">The event handler.</param>
        /// <returns></returns>
        public static CancelEventArgs SafeRaiseCancelEvent(object sender, EventHandler<CancelEventArgs> eventHandler)
        {
            var args = new CancelEventArgs(false);
            if (eventHandler != null)
            {
                eventHandler.Invoke(sender, args);
            }
            return args;
        }

        /// <summary>
        /// Safely raises the specified event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventHandler">The event handler.</param>
        public static void SafeRaiseEvent(object sender, EventHandler eventHandler)
        {
            if (eventHandler != null)
            {
                eventHandler.Invoke(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Safely raises the specified event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventHandler">The event handler.</param>
        public static void SafeRaiseEvent(object sender, EventHandler<EventArgs> eventHandler)
        {
            // EventArgs.Empty is passed because this signature carries no event data.
            SafeRaiseEvent(sender, eventHandler, EventArgs.Empty);
        }

        /// <summary>
        /// Safely raises the specified event.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sender">The sender.</param>
        /// <param name="eventHandler">The event handler.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void SafeRaiseEvent<T>(object sender, EventHandler<T> eventHandler, T e)
            where T : EventArgs
        {
            // The handler is a parameter, so the delegate checked for null is the same one
            // invoked, even if the event is unsubscribed in between.
            if (eventHandler != null)
            {
                eventHandler.Invoke(sender, e);
            }
        }
    }
}
