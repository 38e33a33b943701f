/*
 * Exception whose message names a missing property, given either as a number or as a string and
 * formatted the same way.
 */
using System;

namespace Monitor.ComponentModel
{
    public class MissingPropertyException : Exception
    {
        public MissingPropertyException(int property)
            : base(string.Format("Missing property {0}", property))
        {
        }

		public MissingPropertyException(string property)
			: base(string.Format("Missing property {0}", property))
		{
			
		}
    }
}
