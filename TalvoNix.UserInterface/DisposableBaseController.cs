/*
 * Gives subclasses an HDDispose that hands the object to DisposableUtils.Dispose, plus the
 * disposing and disposed flags that the utility sets and checks to skip repeated or re-entrant
 * disposal.
 */
namespace TalvoNix.UserInterface
{
	public abstract class DisposableBaseController : IHDDisposable
	{
		private bool mIsDisposed = false;
		private bool mIsDisposing = false;


		public virtual void HDDispose()
		{
			DisposableUtils.Dispose(this);
		}  //  HDDispose


		public bool IsHDDisposed
		{
			get { return mIsDisposed; }
			set { mIsDisposed = value; }
		}  //  IsHDDisposed


		public bool IsHDDisposing
		{
			get { return mIsDisposing; }
			set { mIsDisposing = value; }
		}  //  IsHDDisposing

	}  //  DisposableBaseController
}
