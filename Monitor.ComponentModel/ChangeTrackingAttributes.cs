/*
 * Three member-less marker attributes: one for classes, properties or fields, one for properties
 * or fields, and one for properties only.
 */
using System;

namespace Monitor.ComponentModel
{
	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field )]
	public class ChangeTrackingIgnoreAttribute : Attribute
	{
	}

	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Field )]
	public class ChangeTrackingHideDisplayAttribute : Attribute
	{
	}

	[AttributeUsage( AttributeTargets.Property )]
	public class ChangeTrackingSurrogateIdentifierAttribute : Attribute
	{
	}
}
