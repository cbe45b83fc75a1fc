/*
 * Builds a scrollable panel holding fifteen Label and fifteen LinkTextBox child controls.
 * InitializeComponent creates them and loads each one's properties from the resource file under
 * the key that matches its field name. The constructor then turns on scrolling. The fields are
 * public, so other code reaches the controls directly.
 */
#region Using

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

#endregion

namespace TalvoNix.UserInterface
{
	/// <summary>
	///     Summary description for UserDefinedControl.
	/// </summary>
	[SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
	public class UserDefinedControl : PanelEx
	{
		#region Data Elements

		/// <summary>
		/// Holds designer-created components that need disposal; Dispose checks it for null before
		/// use.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The number in each field name is also its resource key and Name, so renaming a field
		/// means renaming its resource entries too.
		/// </summary>
		public Label lblUserDefined1;
		public Label lblUserDefined2;
		public Label lblUserDefined3;
		public Label lblUserDefined4;
		public Label lblUserDefined5;
		public Label lblUserDefined6;
		public Label lblUserDefined7;
		public Label lblUserDefined8;
		public Label lblUserDefined9;
		public Label lblUserDefined10;
		public LinkTextBox txtUserDefined1;
		public LinkTextBox txtUserDefined2;
		public LinkTextBox txtUserDefined3;
		public LinkTextBox txtUserDefined4;
		public LinkTextBox txtUserDefined5;
		public LinkTextBox txtUserDefined6;
		public LinkTextBox txtUserDefined7;
		public LinkTextBox txtUserDefined8;
		public LinkTextBox txtUserDefined9;
		public LinkTextBox txtUserDefined10;
		public LinkTextBox txtUserDefined11;
		public LinkTextBox txtUserDefined12;
		public LinkTextBox txtUserDefined13;
		public LinkTextBox txtUserDefined14;
		public LinkTextBox txtUserDefined15;
		public Label lblUserDefined11;
		public Label lblUserDefined12;
		public Label lblUserDefined13;
		public Label lblUserDefined14;
		public Label lblUserDefined15;

		#endregion Data Elements

		public UserDefinedControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set after InitializeComponent, so it overrides any AutoScroll value applied from the
			// "$this" resources.
			AutoScroll = true;
		}

		#region Component Designer generated code

		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false the call comes from the finalizer, so managed components are
			// left alone.
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			// The base Control disposal also disposes the child controls added to Controls.
			base.Dispose( disposing );
		}

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager( typeof( UserDefinedControl ) );
			lblUserDefined1 = new Label();
			lblUserDefined2 = new Label();
			lblUserDefined3 = new Label();
			lblUserDefined4 = new Label();
			lblUserDefined5 = new Label();
			lblUserDefined6 = new Label();
			lblUserDefined7 = new Label();
			lblUserDefined8 = new Label();
			lblUserDefined9 = new Label();
			lblUserDefined10 = new Label();
			txtUserDefined1 = new LinkTextBox();
			txtUserDefined2 = new LinkTextBox();
			txtUserDefined3 = new LinkTextBox();
			txtUserDefined4 = new LinkTextBox();
			txtUserDefined5 = new LinkTextBox();
			txtUserDefined6 = new LinkTextBox();
			txtUserDefined7 = new LinkTextBox();
			txtUserDefined8 = new LinkTextBox();
			txtUserDefined9 = new LinkTextBox();
			txtUserDefined10 = new LinkTextBox();
			txtUserDefined11 = new LinkTextBox();
			txtUserDefined12 = new LinkTextBox();
			txtUserDefined13 = new LinkTextBox();
			txtUserDefined14 = new LinkTextBox();
			txtUserDefined15 = new LinkTextBox();
			lblUserDefined11 = new Label();
			lblUserDefined12 = new Label();
			lblUserDefined13 = new Label();
			lblUserDefined14 = new Label();
			lblUserDefined15 = new Label();
			SuspendLayout();
			// 
			// lblUserDefined1
			// 
			resources.ApplyResources( lblUserDefined1, "lblUserDefined1" );
			lblUserDefined1.Name = "lblUserDefined1";
			// 
			// lblUserDefined2
			// 
			resources.ApplyResources( lblUserDefined2, "lblUserDefined2" );
			lblUserDefined2.Name = "lblUserDefined2";
			// 
			// lblUserDefined3
			// 
			resources.ApplyResources( lblUserDefined3, "lblUserDefined3" );
			lblUserDefined3.Name = "lblUserDefined3";
			// 
			// lblUserDefined4
			// 
			resources.ApplyResources( lblUserDefined4, "lblUserDefined4" );
			lblUserDefined4.Name = "lblUserDefined4";
			// 
			// lblUserDefined5
			// 
			resources.ApplyResources( lblUserDefined5, "lblUserDefined5" );
			lblUserDefined5.Name = "lblUserDefined5";
			// 
			// lblUserDefined6
			// 
			resources.ApplyResources( lblUserDefined6, "lblUserDefined6" );
			lblUserDefined6.Name = "lblUserDefined6";
			// 
			// lblUserDefined7
			// 
			resources.ApplyResources( lblUserDefined7, "lblUserDefined7" );
			lblUserDefined7.Name = "lblUserDefined7";
			// 
			// lblUserDefined8
			// 
			resources.ApplyResources( lblUserDefined8, "lblUserDefined8" );
			lblUserDefined8.Name = "lblUserDefined8";
			// 
			// lblUserDefined9
			// 
			resources.ApplyResources( lblUserDefined9, "lblUserDefined9" );
			lblUserDefined9.Name = "lblUserDefined9";
			// 
			// lblUserDefined10
			// 
			resources.ApplyResources( lblUserDefined10, "lblUserDefined10" );
			lblUserDefined10.Name = "lblUserDefined10";
			// 
			// txtUserDefined1
			// 
			resources.ApplyResources( txtUserDefined1, "txtUserDefined1" );
			txtUserDefined1.Name = "txtUserDefined1";
			// 
			// txtUserDefined2
			// 
			resources.ApplyResources( txtUserDefined2, "txtUserDefined2" );
			txtUserDefined2.Name = "txtUserDefined2";
			// 
			// txtUserDefined3
			// 
			resources.ApplyResources( txtUserDefined3, "txtUserDefined3" );
			txtUserDefined3.Name = "txtUserDefined3";
			// 
			// txtUserDefined4
			// 
			resources.ApplyResources( txtUserDefined4, "txtUserDefined4" );
			txtUserDefined4.Name = "txtUserDefined4";
			// 
			// txtUserDefined5
			// 
			resources.ApplyResources( txtUserDefined5, "txtUserDefined5" );
			txtUserDefined5.Name = "txtUserDefined5";
			// 
			// txtUserDefined6
			// 
			resources.ApplyResources( txtUserDefined6, "txtUserDefined6" );
			txtUserDefined6.Name = "txtUserDefined6";
			// 
			// txtUserDefined7
			// 
			resources.ApplyResources( txtUserDefined7, "txtUserDefined7" );
			txtUserDefined7.Name = "txtUserDefined7";
			// 
			// txtUserDefined8
			// 
			resources.ApplyResources( txtUserDefined8, "txtUserDefined8" );
			txtUserDefined8.Name = "txtUserDefined8";
			// 
			// txtUserDefined9
			// 
			resources.ApplyResources( txtUserDefined9, "txtUserDefined9" );
			txtUserDefined9.Name = "txtUserDefined9";
			// 
			// txtUserDefined10
			// 
			resources.ApplyResources( txtUserDefined10, "txtUserDefined10" );
			txtUserDefined10.Name = "txtUserDefined10";
			// 
			// txtUserDefined11
			// 
			resources.ApplyResources( txtUserDefined11, "txtUserDefined11" );
			txtUserDefined11.Name = "txtUserDefined11";
			// 
			// txtUserDefined12
			// 
			resources.ApplyResources( txtUserDefined12, "txtUserDefined12" );
			txtUserDefined12.Name = "txtUserDefined12";
			// 
			// txtUserDefined13
			// 
			resources.ApplyResources( txtUserDefined13, "txtUserDefined13" );
			txtUserDefined13.Name = "txtUserDefined13";
			// 
			// txtUserDefined14
			// 
			resources.ApplyResources( txtUserDefined14, "txtUserDefined14" );
			txtUserDefined14.Name = "txtUserDefined14";
			// 
			// txtUserDefined15
			// 
			resources.ApplyResources( txtUserDefined15, "txtUserDefined15" );
			txtUserDefined15.Name = "txtUserDefined15";
			// 
			// lblUserDefined11
			// 
			resources.ApplyResources( lblUserDefined11, "lblUserDefined11" );
			lblUserDefined11.Name = "lblUserDefined11";
			// 
			// lblUserDefined12
			// 
			resources.ApplyResources( lblUserDefined12, "lblUserDefined12" );
			lblUserDefined12.Name = "lblUserDefined12";
			// 
			// lblUserDefined13
			// 
			resources.ApplyResources( lblUserDefined13, "lblUserDefined13" );
			lblUserDefined13.Name = "lblUserDefined13";
			// 
			// lblUserDefined14
			// 
			resources.ApplyResources( lblUserDefined14, "lblUserDefined14" );
			lblUserDefined14.Name = "lblUserDefined14";
			// 
			// lblUserDefined15
			// 
			resources.ApplyResources( lblUserDefined15, "lblUserDefined15" );
			lblUserDefined15.Name = "lblUserDefined15";
			// 
			// UserDefinedControl
			// 
			resources.ApplyResources( this, "$this" );
			Controls.Add( lblUserDefined15 );
			Controls.Add( lblUserDefined14 );
			Controls.Add( lblUserDefined13 );
			Controls.Add( lblUserDefined12 );
			Controls.Add( lblUserDefined11 );
			Controls.Add( txtUserDefined15 );
			Controls.Add( txtUserDefined14 );
			Controls.Add( txtUserDefined13 );
			Controls.Add( txtUserDefined12 );
			Controls.Add( txtUserDefined11 );
			Controls.Add( txtUserDefined10 );
			Controls.Add( txtUserDefined9 );
			Controls.Add( txtUserDefined8 );
			Controls.Add( txtUserDefined7 );
			Controls.Add( txtUserDefined6 );
			Controls.Add( txtUserDefined5 );
			Controls.Add( txtUserDefined4 );
			Controls.Add( txtUserDefined3 );
			Controls.Add( txtUserDefined2 );
			Controls.Add( txtUserDefined1 );
			Controls.Add( lblUserDefined10 );
			Controls.Add( lblUserDefined9 );
			Controls.Add( lblUserDefined8 );
			Controls.Add( lblUserDefined7 );
			Controls.Add( lblUserDefined6 );
			Controls.Add( lblUserDefined5 );
			Controls.Add( lblUserDefined4 );
			Controls.Add( lblUserDefined3 );
			Controls.Add( lblUserDefined2 );
			Controls.Add( lblUserDefined1 );
			Name = "UserDefinedControl";
			ResumeLayout( false );
			PerformLayout();
		}

		#endregion Component Designer generated code
	}
}
