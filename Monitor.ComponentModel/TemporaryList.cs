/*
 * An IList<T> that forwards every member to an inner List<T>, except enumeration. GetEnumerator
 * copies the current items and returns a TemporaryEnumerator over that copy, which removes each
 * visited item from this list. A complete foreach therefore empties the list, and adding to or
 * removing from the list mid-loop does not disturb the walk.
 */
using System.Collections;
using System.Collections.Generic;

namespace Monitor.ComponentModel;

/// <summary>
/// Temporary SOLUTION - This will be broken, when switching to database persistence implementation
/// 
/// List wrapper
/// </summary>
public class TemporaryList<T> : IList<T>
{
	private readonly List<T> subject;

	public int Count => subject.Count;

	/// <summary>
	/// Always writable; all mutators pass straight through to the inner list.
	/// </summary>
	public bool IsReadOnly => false;

	public T this[int index]
	{
		get
		{
			return subject[index];
		}
		set
		{
			subject[index] = value;
		}
	}

	public TemporaryList()
	{
		subject = new List<T>();
	}

	public int IndexOf(T item)
	{
		return subject.IndexOf(item);
	}

	public void Insert(int index, T item)
	{
		subject.Insert(index, item);
	}

	public void RemoveAt(int index)
	{
		subject.RemoveAt(index);
	}

	public bool Remove(T item)
	{
		return subject.Remove(item);
	}

	public void Add(T item)
	{
		subject.Add(item);
	}

	public void Clear()
	{
		subject.Clear();
	}

	public bool Contains(T item)
	{
		return subject.Contains(item);
	}

	public void CopyTo(T[] array, int arrayIndex)
	{
		subject.CopyTo(array, arrayIndex);
	}

	public IEnumerator<T> GetEnumerator()
	{
		// The copy is what lets the enumerator call Remove on this list mid-walk; enumerating the
		// inner List<T> directly would throw InvalidOperationException after the first removal.
		var subjectClone = new List<T>(this);
		
		return new TemporaryEnumerator<T>(subjectClone.GetEnumerator(), this);
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
