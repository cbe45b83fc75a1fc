using System;
using System.Collections;

namespace TalvoNix.SecurityServices
{
	/// <summary>A form or controller that carries out actions and says when they apply.</summary>
	public interface IActionConsumer
	{
		/// <summary>True when the consumer must hold the focus for its actions to apply.</summary>
		bool IsFocusRequired { get; }

		bool IsActionAvailable(Action action);

		bool IsActionEnabled(Action action, ActionEventArgs e);

		bool IsActionVisible(Action action, ActionEventArgs e);

		/// <summary>The dialog the action opens for the selection, or null.</summary>
		Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames);
	}
}
