using System;
using System.Collections.Generic;
using TalvoNix.NetworkServices.Common;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// The undo history of a window: the requests that undo the changes made in it, last first.
	/// The controllers of the grids inside a record dialog are added as children, so their changes
	/// join the dialog's history.
	/// </summary>
	public class UndoController
	{
		private readonly Stack<IRequest> mUndoRequests = new Stack<IRequest>();

		public event EventHandler Changed;

		public int Count
		{
			get { return mUndoRequests.Count; }
		}

		public bool CanUndo
		{
			get { return mUndoRequests.Count > 0; }
		}

		/// <summary>Keeps the request that undoes a change just made; null (a refused change) is not kept.</summary>
		public void Push(IRequest undoRequest)
		{
			if (undoRequest == null)
			{
				return;
			}
			mUndoRequests.Push(undoRequest);
			OnChanged();
		}

		/// <summary>The child's changes go into this history from now on.</summary>
		public void AddChildController(Controller child)
		{
			child.UndoController = this;
		}

		/// <summary>Undoes the last change.</summary>
		public void Undo()
		{
			if (mUndoRequests.Count == 0)
			{
				return;
			}
			IRequest request = mUndoRequests.Pop();
			BusinessObjectFactory.RequestWorkCommon(request);
			OnChanged();
		}

		/// <summary>Undoes every change kept, last first.</summary>
		public void UndoAll()
		{
			while (mUndoRequests.Count > 0)
			{
				Undo();
			}
		}

		private void OnChanged()
		{
			EventHandler handler = Changed;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
