/*
 * Asks for a name and saves the given filter under it for the given table, keeping the dialog open
 * when the name is blank or the user declines to overwrite an existing filter. HandleOK sets a
 * flag that OnFormClosing reads to cancel the close.
 */
using System;
using System.Windows.Forms;

using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
	public class SaveCustomFilterDialog : SaveCustomFilterForm
	{
		private readonly Filter mFilter;
		private readonly String mTableName;
		/// <summary>
		/// False only after a rejected OK; starts true so the form can close normally.
		/// </summary>
		private bool proceed = true;

		public SaveCustomFilterDialog( Filter filter, String tableName )
		{
			this.btnOK.Click += new EventHandler( HandleOK );
			this.btnCancel.Click += new EventHandler( HandleCancel );
			mFilter		= filter;
			mTableName	= tableName;
		}

		private void HandleCancel( object sender, EventArgs args )
		{
			// Clears a false left by an earlier rejected OK, so Cancel can close the form.
			proceed		= true;
		}


		private void HandleOK( object sender, EventArgs args )
		{
			String name = this.txtFilterName.Text;

			proceed = true;

			if ( name.Trim() == String.Empty )
			{
				Utility.MessageBoxShow( this, UIContent.SaveCustomFilterDialogBlankFilterNameNotAllowed, UIContent.Attention,
					MessageBoxButtons.OK, MessageBoxIcon.Warning );

				proceed = false;
			}
			else if (Utility.LoadFilter(name, mTableName) != null && Utility.MessageBoxShow(this, String.Format(UIContent.SaveCustomFilterDialogPromptOverwriteText, name), UIContent.Attention,
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				// A filter with this name exists and the user did not answer Yes, so nothing is
				// saved.
				proceed = false;
			}

			if ( proceed )
			{
				Utility.SaveFilter( mFilter, name, mTableName );
			}
		}


		protected override void OnFormClosing( FormClosingEventArgs e )
		{
			if (!proceed)
			{
				e.Cancel = true;
				this.txtFilterName.Focus();	// User may have clicked a mouse button somewhere else on the form, so bring focus back to the input field.
			}
			base.OnFormClosing( e );
		}
	}
}
