using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Makes a Guid from a string, the same one for the same string every time (a name-based Guid),
	/// so a docked panel keeps its ID from one run to the next and its saved layout finds it again.
	/// </summary>
	public static class StringGuidUtility
	{
		public static Guid Create(string name)
		{
			using (MD5 md5 = MD5.Create())
			{
				byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(name ?? string.Empty));
				// Version 3 (name-based, MD5) and the RFC 4122 variant.
				hash[6] = (byte)((hash[6] & 0x0F) | 0x30);
				hash[8] = (byte)((hash[8] & 0x3F) | 0x80);
				return new Guid(hash);
			}
		}
	}
}
