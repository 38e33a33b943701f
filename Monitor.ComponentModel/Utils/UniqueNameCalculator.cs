/*
 * Appends "!" to the proposed name until it matches no existing name, so "a" with {"a", "a!"}
 * gives "a!!".
 */
namespace Monitor.ComponentModel.Utils
{
	using System;
	using System.Collections.Generic;

	public class UniqueNameCalculator : IUniqueNameCalculator
	{
		public string GetUniqueName(string proposed, IEnumerable<string> existingNames)
		{
			var set = new HashSet<string>(existingNames);
			return GetUniqueName(proposed, set);
		}

		private static string GetUniqueName(string proposed, HashSet<string> existingNames)
		{
			if (existingNames.Contains(proposed))
			{
				return GetUniqueName(proposed + "!", existingNames);
			}
			return proposed;
		}
	}
}
