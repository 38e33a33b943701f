/*
 * Exception that carries only a message, with no inner exception or extra data.
 */
using System;

namespace Monitor.ComponentModel
{
	public class ItemNotFoundException : Exception
	{
        public ItemNotFoundException(string message) : base(message)
        {
        }
	}
}
