/*
 * Shows the shell namespace as a tree of ShellItemTreeNode objects that is filled in lazily.
 * LoadNodes turns checkboxes on or off, attaches the system image list, and builds the root with
 * its first level; deeper levels are built in OnBeforeExpand. Each node is queried once, which the
 * Visited flag tracks, and a folder with subfolders gets an empty placeholder child so that it
 * shows an expand button before it is filled. Every node passes through AddSubnode, where
 * BeforeNodeAdd subscribers can veto it and its checkbox is hidden when only folders or only files
 * should have one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TalvoNix.UserInterface.Properties;
using TalvoNix.UserInterface.Shell;
using TalvoNix.UtilityServices.Configuration;
using LogManager = TalvoNix.UtilityServices.Configuration.LogManager;

namespace TalvoNix.UserInterface
{
	public class ExplorerTreeView : TreeView
	{
		#region nested types

		public class ShellItemTreeNode : TreeNode
		{
			public ShellItem ShellItem { get; private set; }
			/// <summary>
			/// Set the first time the node is filled and never cleared, so later expands reuse the
			/// children already built; only LoadNodes, which creates fresh nodes, queries the shell
			/// again.
			/// </summary>
			internal bool Visited { get; set; }

			public ShellItemTreeNode(ShellItem shellItem)
			{
				ShellItem = shellItem;
				Text = shellItem.DisplayName;
				ImageIndex = shellItem.IconIndex;
				SelectedImageIndex = shellItem.IconIndex;
			}
		}

		public class ShellItemTreeNodeCancelEventArgs : CancelEventArgs
		{
			public ShellItemTreeNode Node { get; private set; }

			public ShellItemTreeNodeCancelEventArgs(ShellItemTreeNode node)
			{
				Node = node;
			}
		}

		public delegate void ShellItemTreeNodeCancelEventHandler(object sender, ShellItemTreeNodeCancelEventArgs e);

		/// <summary>
		/// All is Folders | Files; only the exact values Folders and Files make
		/// UpdateCheckboxVisibility hide any checkboxes.
		/// </summary>
		[FlagsAttribute]
		public enum CheckBoxType
		{
			None = 0,
			Folders = 1,
			Files = 2,
			All = Folders | Files,
		}

		#endregion

		#region platform invoke code

		/// <summary>
		/// In a tree view the checkbox is drawn as the item's state image, so writing zero into the
		/// TVIS_STATEIMAGEMASK bits of an item through TVM_SETITEM removes its checkbox.
		/// </summary>
		const int TVIF_STATE = 0x8;
		const int TVIS_STATEIMAGEMASK = 0xF000;
		const int TV_FIRST = 0x1100;
		const int TVM_SETITEM = TV_FIRST + 63;

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern IntPtr SendMessage(IntPtr hWnd, int Msg,
			IntPtr wParam, ref TVITEM lParam);

		/// <summary>
		/// Matches the native TVITEM layout field for field; HideCheckBox fills only mask, hItem,
		/// stateMask and state.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
		private struct TVITEM
		{
			public int mask;
			public IntPtr hItem;
			public int state;
			public int stateMask;
			[MarshalAs(UnmanagedType.LPTStr)]
			public string lpszText;
			public int cchTextMax;
			public int iImage;
			public int iSelectedImage;
			public int cChildren;
			public IntPtr lParam;
		}


		#endregion


		#region Public Properties

		public bool ShowFiles { get; set; }
		public bool ShowFilesFirst { get; set; }
		public CheckBoxType CheckBoxTypes { get; set; }

		#endregion

		#region Public Events

		public event ShellItemTreeNodeCancelEventHandler BeforeNodeAdd;

		#endregion

		#region Public Functions

		/// <summary>
		/// CheckBoxes is set before any node is added so that the per-node hiding done while nodes
		/// are added acts on checkboxes that already exist; the image list is attached before nodes
		/// so that their icon indexes resolve.
		/// </summary>
		public void LoadNodes()
		{
			this.CheckBoxes = (this.CheckBoxTypes != CheckBoxType.None);

			SystemImageList.SetTreeViewImageList(this.Handle);
			LoadRootNodes();
		}

		#endregion

		#region  Private Functions

		void LoadRootNodes()
		{
			this.Nodes.Clear();
			// The root is filled before Expand, so the OnBeforeExpand raised by Expand finds it
			// already visited and does no second query.
			ShellItemTreeNode rootNode = new ShellItemTreeNode(ShellItem.GetRootShellItem());
			this.Nodes.Add(rootNode);
			UpdateCheckboxVisibility(rootNode);
			AddSubNodes(rootNode);
			rootNode.Expand();
		}

		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			// Nodes that are not ShellItemTreeNode return early, so base.OnBeforeExpand and the
			// BeforeExpand event are skipped for them.
			ShellItemTreeNode node = e.Node as ShellItemTreeNode;
			if (node == null)
				return;

			AddSubNodes(node);
			base.OnBeforeExpand(e);
		}

		void AddSubNodes(ShellItemTreeNode node)
		{
			using (new WaitCursor())
			{
				AddSubNodes(node, true);
			}
		}

		/// <summary>
		/// recurseForFiles limits eager filling to one level: when folder A is filled with true and
		/// its subfolder B has no subfolders, B is filled at once with false, so B's files appear
		/// without B being expanded, and nothing below B is visited.
		/// </summary>
		void AddSubNodes(ShellItemTreeNode node, bool recurseForFiles)
		{
			if (node.Visited)
				return;

			try
			{
				// Visited is set before the work, so an exception part way through leaves a partly
				// filled node that a later expand will not refill.
				node.Visited = true;
				// Removes the empty placeholder child that was added so the node could be
				// expanded.
				node.Nodes.Clear();
				if (ShowFilesFirst)
				{
					AddFileSubNodes(node);
				}
				// ShowFilesFirst only decides whether the file call runs before or after the
				// folder call; AddFileSubNodes does nothing when ShowFiles is off.
				AddFolderSubNodes(node, recurseForFiles);
				if (!ShowFilesFirst)
				{
					AddFileSubNodes(node);
				}
			}
			catch (Exception x)
			{
				// Only possible with concurrency among subfolders
				LogManager.Log(Level.Trace, x);
			}
		}

		void AddFolderSubNodes(ShellItemTreeNode node, bool recurseForFiles)
		{
			foreach (ShellItem shellItemForFolder in node.ShellItem.GetSubfolders())
			{
				ShellItemTreeNode itemForFolder = new ShellItemTreeNode(shellItemForFolder);
				// A vetoed child is skipped completely; an item from GetSubfolders whose IsFolder
				// is false is added but gets no children.
				if (AddSubnode(node, itemForFolder) == false)
					continue;
				if (shellItemForFolder.IsFolder == false)
					continue;

				// Without subfolders, a folder gets children only when files are shown and this is
				// the top level of the fill, so it shows an expand button only if it contains
				// files.
				if (shellItemForFolder.HasSubFolder)
					itemForFolder.Nodes.Add("");
				else if (ShowFiles && recurseForFiles)
					AddSubNodes(itemForFolder, false);
			}
		}

		void AddFileSubNodes(ShellItemTreeNode node)
		{
			if (ShowFiles)
			{
				foreach (ShellItem shellItemForFile in node.ShellItem.GetFiles())
				{
					ShellItemTreeNode itemForFile = new ShellItemTreeNode(shellItemForFile);
					AddSubnode(node, itemForFile);
				}
			}
		}

		/// <summary>
		/// BeforeNodeAdd sees the child before it is attached, and setting Cancel drops it; the
		/// return value tells AddFolderSubNodes whether to keep working on that folder. The
		/// checkbox is updated after Add because a TreeNode gets its native handle only once it is
		/// in the tree.
		/// </summary>
		bool AddSubnode(ShellItemTreeNode parent, ShellItemTreeNode child)
		{
			if (BeforeNodeAdd != null)
			{
				ShellItemTreeNodeCancelEventArgs ie = new ShellItemTreeNodeCancelEventArgs(child);
				BeforeNodeAdd(this, ie);
				if (ie.Cancel)
					return false;
			}
			parent.Nodes.Add(child);
			UpdateCheckboxVisibility(child);
			return true;
		}


		void UpdateCheckboxVisibility(ShellItemTreeNode node)
		{
			if (CheckBoxTypes == CheckBoxType.None || CheckBoxTypes == CheckBoxType.All)
				return; //checkbox is either totally off or enabled for everything so no work needed;

			bool isFolder = node.ShellItem.IsFolder;
			// Example: with Folders, a folder gives true != true, so it is kept, and a file gives
			// false != true, so it is hidden; with Files, a folder gives true != false, so it is
			// hidden.
			if (isFolder != (CheckBoxTypes == CheckBoxType.Folders))
				HideCheckBox(node);
		}


		/// <summary>
		/// Works on any node already in this tree; the SendMessage result is ignored.
		/// </summary>
		public void HideCheckBox(TreeNode node)
		{
			TVITEM tvi = new TVITEM();
			tvi.hItem = node.Handle;
			tvi.mask = TVIF_STATE;
			tvi.stateMask = TVIS_STATEIMAGEMASK;
			tvi.state = 0;
			SendMessage(this.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
		}

		#endregion
	}
}
