// Stand-in for DevExpress.XtraRichEdit and the sub-namespaces the program uses (Commands, View,
// Boxes, Commands.Internal) and DevExpress.Utils.Commands (DevExpress WinForms): the rich text editor,
// derived from the WinForms RichTextBox. Commands, views and view repositories exist for the
// program's overrides; the Tab command inserts a tab. (The document server that reads and writes
// Word documents is in XtraRichEdit.DocumentServer.cs.)
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Portable;
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.View;

namespace DevExpress.XtraRichEdit
{
	/// <summary>
	/// ActiveViewType is stored only in this stub and never switches the view, unlike DevExpress.
	/// </summary>
	public enum RichEditViewType { Simple, Draft, PrintLayout }

	public enum RichEditCommandId
	{
		None = 0,
		TabKey = 80,
		InsertTab = 81,
	}

	public interface IRichEditControl
	{
		RichEditControl Control { get; }
	}

	/// <summary>The rich text editor (see the file header).</summary>
	public class RichEditControl : RichTextBox, IRichEditControl
	{
		private RichEditViewRepository mViews;

		public RichEditControl()
		{
			AcceptsTab = true;
			BeginInitialize();
			EndInitialize();
		}

		RichEditControl IRichEditControl.Control => this;

		public RichEditViewType ActiveViewType { get; set; } = RichEditViewType.PrintLayout;
		public RichEditViewRepository Views => mViews ?? (mViews = CreateViewRepository());
		public XtraEditors.IDXMenuManager MenuManager { get; set; }

		protected virtual RichEditViewRepository CreateViewRepository() => new WinFormsRichEditViewRepository(this);

		protected virtual void BeginInitialize()
		{
		}

		protected virtual void EndInitialize()
		{
		}

		/// <summary>
		/// Only TabKey gets a working command in this stub. Every other id gives a command that
		/// does nothing, unlike DevExpress, which creates the command for that id.
		/// </summary>
		public virtual RichEditCommand CreateCommand(RichEditCommandId commandId)
		{
			return commandId == RichEditCommandId.TabKey ? new TabKeyCommand(this) : new RichEditCommand(this);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Tab)
			{
				CreateCommand(RichEditCommandId.TabKey).Execute();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	public class RichEditViewRepository
	{
		private readonly List<RichEditView> mViews = new List<RichEditView>();

		public RichEditViewRepository(RichEditControl control)
		{
			Control = control;
		}

		public RichEditControl Control { get; }
		public IReadOnlyList<RichEditView> Views => mViews;
		protected void RegisterView(RichEditView view) => mViews.Add(view);

		protected virtual void CreateViews()
		{
			RegisterView(CreateSimpleView());
		}

		protected virtual SimpleView CreateSimpleView() => new SimpleView(Control);

		internal void EnsureViews()
		{
			if (mViews.Count == 0) CreateViews();
		}
	}

	public class WinFormsRichEditViewRepository : RichEditViewRepository
	{
		public WinFormsRichEditViewRepository(RichEditControl control) : base(control)
		{
			EnsureViews();
		}
	}

	/// <summary>A rich text editor with its border and menu manager, as a memo's drop-down hosts it.</summary>
	public class RichTextEdit : RichEditControl
	{
		public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
	}
}

namespace DevExpress.XtraRichEdit.View
{
	public class RichEditView
	{
		public RichEditView(IRichEditControl control)
		{
			Control = control;
		}

		public IRichEditControl Control { get; }
	}

	public class SimpleView : RichEditView
	{
#pragma warning disable CS0414
		private static PortablePadding defaultPadding = new PortablePadding(0);
#pragma warning restore CS0414

		public SimpleView(IRichEditControl control) : base(control)
		{
		}

		public PortablePadding Padding => defaultPadding;
	}
}

namespace DevExpress.XtraRichEdit.Commands
{
	/// <summary>A command of the rich text editor.</summary>
	public class RichEditCommand : Command
	{
		public RichEditCommand(IRichEditControl control)
		{
			Control = control;
		}

		public IRichEditControl Control { get; }

		public override void ForceExecute(ICommandUIState state) => ExecuteCore();

		protected virtual void ExecuteCore()
		{
		}
	}

	public class InsertTabCommand : RichEditCommand
	{
		public InsertTabCommand(IRichEditControl control) : base(control)
		{
		}

		protected override void ExecuteCore()
		{
			Control.Control.SelectedText = "\t";
		}
	}

	/// <summary>The Tab key: inserts a tab.</summary>
	public class TabKeyCommand : RichEditCommand
	{
		public TabKeyCommand(IRichEditControl control) : base(control)
		{
		}

		protected InsertTabCommand CreateInsertTabCommand() => new InsertTabCommand(Control);

		/// <summary>
		/// This always inserts a tab in this stub, whereas the DevExpress Tab key command also
		/// moves between table cells.
		/// </summary>
		protected override void ExecuteCore() => CreateInsertTabCommand().ForceExecute(CreateDefaultCommandUIState());
	}
}

namespace DevExpress.XtraRichEdit.Commands.Internal
{
	public class RichEditCommandInternalMarker
	{
	}
}

namespace DevExpress.XtraRichEdit.Boxes
{
	public class Box
	{
	}
}

namespace DevExpress.Utils.Commands
{
	public interface ICommandUIState
	{
		bool Enabled { get; set; }
	}

	public class DefaultCommandUIState : ICommandUIState
	{
		public bool Enabled { get; set; } = true;
	}

	public abstract class Command
	{
		public virtual ICommandUIState CreateDefaultCommandUIState() => new DefaultCommandUIState();

		public void Execute() => ForceExecute(CreateDefaultCommandUIState());

		public abstract void ForceExecute(ICommandUIState state);
	}
}
