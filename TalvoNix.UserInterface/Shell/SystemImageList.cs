using System;
using System.Runtime.InteropServices;

namespace TalvoNix.UserInterface.Shell
{
	/// <summary>
	/// Provides access to the system image list containing file-type icons.
	/// </summary>
	public class SystemImageList
	{
		/// <summary>
		/// Selects the normal image list slot of a tree view for TVM_SETIMAGELIST.
		/// </summary>
		private const uint	TVSIL_NORMAL	= 0x0000;

		private const uint	TVM_SETIMAGELIST	= 0x1109;

		private static IntPtr	m_pImgHandle	= IntPtr.Zero;
		/// <summary>
		/// The system image list handle is fetched once and reused; it is shared by the shell and
		/// not freed here.
		/// </summary>
		private static bool		m_bImgInit		= false;

		private static void InitImageList()
		{
			if( m_bImgInit )
				return;

			ShellAPI.SHFILEINFO sfi = new ShellAPI.SHFILEINFO();

			ShellAPI.SHGFI flags = ShellAPI.SHGFI.SHGFI_SYSICONINDEX | ShellAPI.SHGFI.SHGFI_SMALLICON
				| ShellAPI.SHGFI.SHGFI_USEFILEATTRIBUTES;

			// SHGFI_USEFILEATTRIBUTES lets the ".txt" extension be looked up without a real file,
			// so the call only serves to return the system small-icon image list handle.
			m_pImgHandle = ShellAPI.SHGetFileInfo( ".txt", ShellAPI.FILE_ATTRIBUTE_NORMAL,
				out sfi, (uint)Marshal.SizeOf( sfi ), flags );

			if( m_pImgHandle.Equals( IntPtr.Zero ) )
				throw new Exception( "Unable to retrieve system image list handle." );

			m_bImgInit = true;
		}

		/// <summary>
		/// Assigns the given tree view control with the system image list.
		/// </summary>
		/// <param name="tvwHandle">The TreeView handle to which the system image list is assigned.</param>
		public static void SetTreeViewImageList( IntPtr tvwHandle )
		{
			// The image list must exist before use; this lazily initialises it on first call.
			InitImageList();

			// Set TreeView image list to system image list handle
			// TVM_SETIMAGELIST returns the previous image list handle, not an error code, so the
			// result is not checked.
			ShellAPI.SendMessage( tvwHandle, TVM_SETIMAGELIST,
				TVSIL_NORMAL, m_pImgHandle );
		}

		/// <summary>
		/// Adds the given icon to the the system image list.
		/// </summary>
		/// <param name="icon">The icon to be added to the system image list.</param>
		/// <returns>Returns the index position of the newly added icon.</returns>
		public static int AddIconToTreeViewImageList( System.Drawing.Icon icon )
		{
			InitImageList();

			// The icon is appended to the shared system image list, so the returned index is valid
			// for every control using that list.
			int iconIndex = ShellAPI.ImageList_AddIcon( m_pImgHandle, icon.Handle );

			if( iconIndex == -1 )
				throw new Exception( "Unable to add icon to system image list" );

			return iconIndex;
		}

		/// <summary>
		/// Gets the index of the editor icon that is used in BidBuild.
		/// </summary>
		/// <param name="bidBuildExePath">The path to the BidBuild.exe file.</param>
		/// <returns>The index of the editor icon, or zero if it could not be found.</returns>
		public static int GetIconIndex( string bidBuildExePath )
		{
			ShellAPI.SHFILEINFO		shellFileInfo	= new ShellAPI.SHFILEINFO();
			ShellAPI.SHGetFileInfo( bidBuildExePath, 0, out shellFileInfo, (UInt32)Marshal.SizeOf( typeof( ShellAPI.SHFILEINFO ) ),
				ShellAPI.SHGFI.SHGFI_SYSICONINDEX | ShellAPI.SHGFI.SHGFI_SMALLICON);
			// If the lookup fails the structure stays zeroed, so index zero is returned.
			return shellFileInfo.iIcon;
		}
	}
}
