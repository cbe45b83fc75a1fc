using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TalvoNix.UserInterface.Shell
{
	/// <summary>
	/// The Windows shell functions, interfaces and flags that the shell items and the system image
	/// list use (shell32, comctl32, user32).
	/// </summary>
	public static class ShellAPI
	{
		public const uint FILE_ATTRIBUTE_NORMAL = 0x00000080;

		/// <summary>
		/// A field rather than a constant so it can be passed as the ref Guid that BindToObject
		/// takes.
		/// </summary>
		public static Guid IID_IShellFolder = new Guid("000214E6-0000-0000-C000-000000000046");

		public enum CSIDL
		{
			CSIDL_DESKTOP = 0x0000,
			CSIDL_PERSONAL = 0x0005,
			CSIDL_DRIVES = 0x0011,
		}

		[Flags]
		public enum SHGFI : uint
		{
			SHGFI_ICON = 0x000000100,
			SHGFI_DISPLAYNAME = 0x000000200,
			SHGFI_TYPENAME = 0x000000400,
			SHGFI_ATTRIBUTES = 0x000000800,
			SHGFI_SYSICONINDEX = 0x000004000,
			SHGFI_SMALLICON = 0x000000001,
			/// <summary>
			/// With this flag SHGetFileInfo uses dwFileAttributes, such as FILE_ATTRIBUTE_NORMAL,
			/// instead of reading the file, so the path need not exist.
			/// </summary>
			SHGFI_USEFILEATTRIBUTES = 0x000000010,
			SHGFI_PIDL = 0x000000008,
		}

		[Flags]
		public enum SHCONTF : uint
		{
			SHCONTF_FOLDERS = 0x0020,
			SHCONTF_NONFOLDERS = 0x0040,
			SHCONTF_INCLUDEHIDDEN = 0x0080,
		}

		/// <summary>
		/// Needs the unsigned base because SFGAO_HASSUBFOLDER, 0x80000000, is out of range for int.
		/// </summary>
		[Flags]
		public enum SFGAOF : uint
		{
			SFGAO_FOLDER = 0x20000000,
			SFGAO_HASSUBFOLDER = 0x80000000,
			SFGAO_FILESYSTEM = 0x40000000,
		}

		/// <summary>
		/// CharSet.Auto matches SHGetFileInfo's, so cbfileInfo and the inline string buffers of 260
		/// and 80 characters agree in size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct SHFILEINFO
		{
			public IntPtr hIcon;
			public int iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		}

		[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214F2-0000-0000-C000-000000000046")]
		public interface IEnumIDList
		{
			/// <summary>
			/// PreserveSig hands back the HRESULT instead of throwing, so callers must check it.
			/// </summary>
			[PreserveSig]
			int Next(int celt, out IntPtr rgelt, out int pceltFetched);

			[PreserveSig]
			int Skip(int celt);

			[PreserveSig]
			int Reset();

			[PreserveSig]
			int Clone(out IEnumIDList ppenum);
		}

		/// <summary>
		/// COM calls go by vtable slot, so these methods must keep this order after IUnknown;
		/// reordering them calls the wrong function.
		/// </summary>
		[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214E6-0000-0000-C000-000000000046")]
		public interface IShellFolder
		{
			[PreserveSig]
			uint ParseDisplayName(IntPtr hwnd, IntPtr pbc, [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten, out IntPtr ppidl, ref uint pdwAttributes);

			[PreserveSig]
			uint EnumObjects(IntPtr hwnd, SHCONTF grfFlags, out IEnumIDList ppenumIDList);

			[PreserveSig]
			uint BindToObject(IntPtr pidl, IntPtr pbc, [In] ref Guid riid, out IShellFolder ppv);

			[PreserveSig]
			uint BindToStorage(IntPtr pidl, IntPtr pbc, [In] ref Guid riid, out IntPtr ppv);

			[PreserveSig]
			int CompareIDs(IntPtr lParam, IntPtr pidl1, IntPtr pidl2);

			[PreserveSig]
			uint CreateViewObject(IntPtr hwndOwner, [In] ref Guid riid, out IntPtr ppv);

			[PreserveSig]
			uint GetAttributesOf(uint cidl, out IntPtr apidl, out SFGAOF rgfInOut);
		}

		[DllImport("shell32.dll")]
		public static extern int SHGetDesktopFolder(ref IShellFolder ppshf);

		[DllImport("shell32.dll")]
		public static extern int SHGetSpecialFolderLocation(IntPtr hwndOwner, CSIDL nFolder, ref IntPtr ppidl);

		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SHGetFileInfo(IntPtr pidl, uint dwFileAttributes, out SHFILEINFO psfi, uint cbfileInfo, SHGFI uFlags);

		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, out SHFILEINFO psfi, uint cbfileInfo, SHGFI uFlags);

		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		public static extern bool SHGetPathFromIDList(IntPtr pidl, StringBuilder pszPath);

		[DllImport("shell32.dll")]
		public static extern IntPtr ILCombine(IntPtr pidl1, IntPtr pidl2);

		[DllImport("comctl32.dll")]
		public static extern int ImageList_AddIcon(IntPtr himl, IntPtr hicon);

		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, uint msg, uint wParam, IntPtr lParam);
	}
}
