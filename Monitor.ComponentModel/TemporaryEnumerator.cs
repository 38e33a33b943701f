/*
 * Wraps an enumerator so that every element it moves onto is removed from a given list. Current,
 * Dispose and Reset pass straight through to the wrapped enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Monitor.ComponentModel;

/// <summary>
/// Temporary SOLUTION - This will be broken, when switching to database persistence implementation
/// </summary>
public class TemporaryEnumerator<T> : IEnumerator<T>, IEnumerator, IDisposable
{
	private readonly IEnumerator<T> subject;
	
	private readonly IList<T> list;

	public T Current => subject.Current;

	object IEnumerator.Current => Current;

	public TemporaryEnumerator(IEnumerator<T> subject, IList<T> list)
	{
		this.subject = subject;
		
		this.list = list;
	}

	public void Dispose()
	{
		subject.Dispose();
	}

	public bool MoveNext()
	{
		if (subject.MoveNext())
		{
			// Removal happens on reaching an item, before the caller reads it; Remove drops only
			// the first equal entry, so duplicates disappear one per visit.
			list.Remove(Current);
			return true;
		}
		
		return false;
	}

	public void Reset()
	{
		subject.Reset();
	}
}
