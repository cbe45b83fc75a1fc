/*
 * Marks a field that DisposableUtils must not dispose; SetToNull still clears it.
 */
namespace TalvoNix.UserInterface
{
	public class NonDisposable : System.Attribute
	{
		private bool mSetToNull;

		public bool SetToNull
		{
			get { return mSetToNull; }
			set { mSetToNull = value; }
		}
	}
}
