/*
 * Disposable Windows Forms dialog contract for picking one item of type T from a settable data
 * source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Monitor.ComponentModel
{
	public interface IItemPicker<T> : IDisposable
	{
		DialogResult ShowDialog();
		IPhrase Phrase { get; set; }
		IEnumerable<T> DataSource { get; set; }
		T SelectedValue { get; }
		bool HasSelectedValue { get; }
	}
}
