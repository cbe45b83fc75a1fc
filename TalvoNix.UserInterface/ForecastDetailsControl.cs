using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>The forecast details of a cost item's progress; read-only unless IsEditable.</summary>
	public class ForecastDetailsControl : UserControl
	{
		private bool mIsEditable = true;

		/// <summary>Whether the user may change the details: the child controls are enabled only then.</summary>
		public bool IsEditable
		{
			get { return mIsEditable; }
			set
			{
				mIsEditable = value;
				foreach (Control control in Controls)
				{
					control.Enabled = value;
				}
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.Enabled = mIsEditable;
		}
	}
}
