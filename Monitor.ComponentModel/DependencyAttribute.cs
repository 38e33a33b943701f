/*
 * Declares a data-free marker attribute that may be placed only on properties.
 */
using System;

namespace Monitor.ComponentModel
{
	[AttributeUsage(AttributeTargets.Property)]
	public class DependencyAttribute : Attribute
	{
		public DependencyAttribute()
		{
		}
	}
}
