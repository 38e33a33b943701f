/*
 * Collects rollback actions and runs them all on Dispose unless Done was called first, so a using
 * block undoes its registered steps when it is left before Done. Every action runs even when
 * earlier ones throw, and their exceptions are then raised together as one AggregateException. The
 * constructor flag makes the actions run newest first.
 */
namespace Monitor.ComponentModel.Utils
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class UndoActionScope : IDisposable
	{
		private bool done;
		private readonly List<Action> actions;
		private readonly bool undoInReverseOrder;

		public UndoActionScope(bool undoInReverseOrder = false)
		{
			done = false;
			actions = new List<Action>();
			this.undoInReverseOrder = undoInReverseOrder;
		}

		public void OnUndo(Action rollbackAction)
		{
			actions.Add(rollbackAction);
		}

		public void Dispose()
		{
			if (!done)
			{
				if (undoInReverseOrder)
				{
					actions.Reverse();
				}
				var exceptions = new List<Exception>();
				foreach (var rollback in actions)
				{
					try
					{
						rollback();
					}
					catch (Exception exception)
					{
						exceptions.Add(exception);
					}
				}
				if (exceptions.Any())
				{
					throw new AggregateException("One or more errors during execution of rollback action(s)", exceptions);
				}
				actions.Clear();
			}
		}

		public void Done()
		{
			done = true;
		}
	}
}
