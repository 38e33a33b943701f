/*
 * Identifies a link by Uri, ProcedureName and SearchableIdentity. Equals compares the three
 * strings ordinally and case-sensitively, and GetHashCode feeds the same three into an FNV-1a
 * hash, so equal links hash equally. Changing a property changes the hash.
 */
using System;

using Monitor.ComponentModel.Utils;

namespace Monitor.ComponentModel;

public class MonitorLink : IEquatable<MonitorLink>
{
	public string Uri { get; set; }

	public string ProcedureName { get; set; }

	public string SearchableIdentity { get; set; }

	public override int GetHashCode()
	{
		Fnv1AHash fnv1AHash = new Fnv1AHash();
		fnv1AHash.Process(Uri);
		fnv1AHash.Process(ProcedureName);
		fnv1AHash.Process(SearchableIdentity);
		return (int)fnv1AHash.CurrentHash;
	}

	public override bool Equals(object other)
	{
		return other is MonitorLink monitorLink && Equals(monitorLink);
	}

	public bool Equals(MonitorLink other)
	{
		return other != null && Uri == other.Uri && ProcedureName == other.ProcedureName && SearchableIdentity == other.SearchableIdentity;
	}
}
