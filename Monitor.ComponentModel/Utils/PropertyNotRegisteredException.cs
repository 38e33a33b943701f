using System;
using System.Linq.Expressions;

namespace Monitor.ComponentModel.Utils
{
    public class PropertyNotRegisteredException : Exception
    {
        /// <summary>
        /// The message is the expression's text, naming the accessor that was never registered.
        /// </summary>
        public PropertyNotRegisteredException(Expression e) : base(e.ToString())
        { }
    }
}
