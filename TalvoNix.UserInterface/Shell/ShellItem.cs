using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface.Shell
{
	/// <summary>
	/// Represents a shell item.  Used primarily for working with directories.
	/// </summary>
	public class ShellItem
	{
		// A private constructor to enforce encapsulation.
		private ShellItem() {}

		/// <summary>
		/// Returns a ShellItem object that represents the desktop.
		/// </summary>
		/// <returns>The desktop ShellItem object.</returns>
		public static ShellItem GetRootShellItem()
		{
			// The root item is built once and cached, so every caller shares the same desktop
			// instance and its folder and PIDL.
			CreateRootShellItem();
			return mRootShellItem;
		}

		/// <summary>
		/// Creates a new ShellItem object that represents the desktop.
		/// </summary>
		private static void CreateRootShellItem()
		{
			if( mRootShellItem != null )
				return;

			// SHGetDesktopFolder hands back the desktop IShellFolder, which this item then owns
			// and releases in the finalizer.
			ShellAPI.IShellFolder pDesktopFolder	= null;
			int				   hr				= ShellAPI.SHGetDesktopFolder( ref pDesktopFolder );

			if( hr != 0 )
				Marshal.ThrowExceptionForHR( hr );

			ShellItem shellItem = new ShellItem();

			shellItem.mShellFolder = pDesktopFolder;

			// The desktop PIDL is allocated by the shell and owned by this item; the finalizer
			// frees it with FreeCoTaskMem.
			hr = ShellAPI.SHGetSpecialFolderLocation( IntPtr.Zero, ShellAPI.CSIDL.CSIDL_DESKTOP, ref shellItem.mPIDL );

			if( hr != 0 )
				Marshal.ThrowExceptionForHR( hr );

			// Load SHFILEINFO structure
			ShellAPI.SHFILEINFO		shellFileInfo	= new ShellAPI.SHFILEINFO();
			
			// Define flags
			ShellAPI.SHGFI          flags			= ShellAPI.SHGFI.SHGFI_DISPLAYNAME | ShellAPI.SHGFI.SHGFI_SYSICONINDEX 
												| ShellAPI.SHGFI.SHGFI_SMALLICON      | ShellAPI.SHGFI.SHGFI_PIDL;
			
			// Get file info (specify item by PIDL)
			ShellAPI.SHGetFileInfo( shellItem.mPIDL, 0, out shellFileInfo,
				(uint)Marshal.SizeOf( shellFileInfo ), flags );
			
			shellItem.DisplayName	= shellFileInfo.szDisplayName;
			shellItem.IconIndex		= shellFileInfo.iIcon;
			// The desktop is always treated as a folder with subfolders, so GetChildren never
			// rejects it and a tree shows it as expandable.
			shellItem.IsFolder		= true;
			shellItem.HasSubFolder	= true;
			// The desktop has no file-system path of its own, so GetPath may return an empty
			// string here.
			shellItem.Path			= shellItem.GetPath();

			mRootShellItem = shellItem;
		}

		~ShellItem()
		{
			// The finalizer releases the COM folder and frees the absolute PIDL built by ILCombine
			// or SHGetSpecialFolderLocation.
			if( mShellFolder != null )
				Marshal.ReleaseComObject( mShellFolder );

			if( !mPIDL.Equals( IntPtr.Zero ) )
				Marshal.FreeCoTaskMem( mPIDL );

			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Gets the path of this shell item instance.
		/// </summary>
		/// <returns>The path of the shell item.</returns>
		public string GetPath()
		{
			// SHGetPathFromIDList writes into a fixed buffer of 260 characters; items outside the
			// file system give an empty string.
			System.Text.StringBuilder sbPath = new System.Text.StringBuilder( 260 );
			ShellAPI.SHGetPathFromIDList( this.mPIDL, sbPath );
			return sbPath.ToString();
		}

		/// <summary>
		/// Gets a list of all subfolders of the current shell item instance.
		/// </summary>
		/// <returns>A list of all subfolders of the current shell item instance.</returns>
		public List<ShellItem> GetSubfolders()
		{
			return GetChildren( ShellAPI.SHCONTF.SHCONTF_FOLDERS );
		}

		/// <summary>
		/// Gets a list of all files directly contained by the current shell item instance.
		/// </summary>
		/// <returns>A list of all files directly contained by the current shell item instance.</returns>
		public List<ShellItem> GetFiles()
		{
			return GetChildren( ShellAPI.SHCONTF.SHCONTF_NONFOLDERS );
		}

		/// <summary>
		/// Gets a list of all items directly contained by the current shell item instance.
		/// </summary>
		/// <param name="childTypes">The type of child shell items to retrieve.</param>
		/// <returns>A list of all items directly contained by the current shell item instance.</returns>
		public List<ShellItem> GetChildren( ShellAPI.SHCONTF childTypes )
		{
			// Only items with a bound IShellFolder can enumerate, and non-folders never bind one.
			if( this.IsFolder == false )
				throw new Exception( "Unable to retrieve children for a non-folder." );

			List<ShellItem>	childrenList		= new List<ShellItem>();

			try
			{
				ShellAPI.IEnumIDList	enumIdList			= null;
				uint					hr					= this.ShellFolder.EnumObjects( IntPtr.Zero, childTypes,
					out enumIdList );
			
				if( hr != 0 )
					Marshal.ThrowExceptionForHR( (int)hr );
			
				try
				{
					IntPtr pIdSubItem	= IntPtr.Zero;
					int    hrSubItem	= 0;
			
					// Items are fetched one at a time; the out value is the fetched count, so the
					// loop continues only while exactly one item came back.
					enumIdList.Next( 1, out pIdSubItem, out hrSubItem );
					
					while( ( pIdSubItem.Equals( IntPtr.Zero ) == false ) && ( hrSubItem == 1 ) )
					{
						// The constructor combines the relative PIDL with this item's PIDL into a
						// new allocation, so the enumerator's PIDL can be freed right after.
						childrenList.Add( new ShellItem( pIdSubItem, this ) );
			
						Marshal.FreeCoTaskMem( pIdSubItem );
						pIdSubItem	= IntPtr.Zero;
						hrSubItem	= 0;
			
						enumIdList.Next( 1, out pIdSubItem, out hrSubItem );
					}
				}
				finally
				{
					// The enumerator is released on every path, including when constructing a
					// child throws part way through.
					if( enumIdList != null )
						Marshal.ReleaseComObject( enumIdList );
				}
			}
			catch( Exception e )
			{
				// Any failure is logged and swallowed, so callers get whatever children were
				// collected before it, possibly an empty list.
				LogManager.Log(e);
			}

			return childrenList;
		}

		/// <summary>
		/// Gets the shell folder object for the current shell item.
		/// </summary>
		public ShellAPI.IShellFolder ShellFolder
		{
			get{ return mShellFolder; }
		}

		/// <summary>
		/// Gets the pIDL for the current shell item.
		/// </summary>
		public IntPtr PIDL
		{
			get{ return mPIDL; }
		}

		/// <summary>
		/// Gets the display name for the shell item.
		/// </summary>
		public string DisplayName{get;set;}
		
		/// <summary>
		/// Gets the icon image list index for the shell item.
		/// </summary>
		public int IconIndex{get;set;}
		
		/// <summary>
		/// Gets a value indicating whether the shell item is a folder.
		/// </summary>
		public bool IsFolder{get;set;}
		
		/// <summary>
		/// Gets a value indicating whether the shell item is a folder that contains sub-folders.
		/// </summary>
		public bool HasSubFolder{get;set;}
		
		/// <summary>
		/// Gets the path for the shell item.
		/// </summary>
		public string Path{get;set;}

		/// <summary>
		/// Initializes a new instance of an object that represents a shell item.
		/// </summary>
		/// <param name="pIDL">The pIDL value for the shell item.</param>
		/// <param name="shParent">The parent shell item.</param>
		private ShellItem( IntPtr pIDL, ShellItem shParent )
		{
			// mPIDL holds the absolute PIDL; the relative pIDL is still needed below for
			// GetAttributesOf and BindToObject on the parent.
			mPIDL						= ShellAPI.ILCombine( shParent.PIDL, pIDL );
		
			// The flags passed in select which attributes the shell reports back through the same
			// variable.
			ShellAPI.SFGAOF attributes	= ShellAPI.SFGAOF.SFGAO_FOLDER | ShellAPI.SFGAOF.SFGAO_HASSUBFOLDER;
			
			// Retrieve item attributes
			shParent.ShellFolder.GetAttributesOf( 1, out pIDL, out attributes );
			
			// Convert.ToBoolean on the masked enum is true when the bit is set.
			this.IsFolder			= Convert.ToBoolean( attributes & ShellAPI.SFGAOF.SFGAO_FOLDER );
			this.HasSubFolder		= Convert.ToBoolean( attributes & ShellAPI.SFGAOF.SFGAO_HASSUBFOLDER );
			
			// Load SHFILEINFO structure
			ShellAPI.SHFILEINFO		shellFileInfo	= new ShellAPI.SHFILEINFO();

			// Initialize flags
			ShellAPI.SHGFI			flags			= ShellAPI.SHGFI.SHGFI_DISPLAYNAME | ShellAPI.SHGFI.SHGFI_SYSICONINDEX
				| ShellAPI.SHGFI.SHGFI_SMALLICON | ShellAPI.SHGFI.SHGFI_PIDL;

			// Get file info (specify item by PIDL)
			ShellAPI.SHGetFileInfo( this.mPIDL, 0, out shellFileInfo,
				(uint)Marshal.SizeOf( shellFileInfo ), flags );

			this.DisplayName	= shellFileInfo.szDisplayName;
			this.IconIndex		= shellFileInfo.iIcon;
			this.Path			= GetPath();

			// Files keep a null shell folder, which is what makes GetChildren refuse them.
			if( this.IsFolder == false )
				return;

			// Binding uses the relative PIDL against the parent's folder, not the absolute one
			// held in mPIDL.
			uint hr				= shParent.mShellFolder.BindToObject( pIDL, IntPtr.Zero,
				ref ShellAPI.IID_IShellFolder, out this.mShellFolder );

			if( hr != 0 )
				Marshal.ThrowExceptionForHR( (int)hr );
		}

		private static ShellItem	mRootShellItem	= null;

		private ShellAPI.IShellFolder	mShellFolder	= null;
		private IntPtr					mPIDL			= IntPtr.Zero;
	}
}
