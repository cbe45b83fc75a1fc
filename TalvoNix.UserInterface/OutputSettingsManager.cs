/*
 * A Windows Forms control for picking, saving and deleting named settings objects of one
 * component, using a DevExpress combo box placed to the right of a label. Init must run first: it
 * loads the button glyphs, records the component name and settings type, reads the reserved names
 * and fills the list with "Previous" selected. Picking an entry loads the stored object later on
 * the GUI thread and hands it out through Loaded, while saving asks Saving subscribers for the
 * object to store. The mHandlingChange flag is shared by the refill, button and edit-value
 * handlers so that selections made by code do not trigger a load.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using TalvoNix.UtilityServices.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;

namespace TalvoNix.UserInterface {

	public partial class OutputSettingsManager : UserControl {
		public delegate void LoadedHandler(object settings);
		public delegate void SavingHandler(SavingEventArgs e);
		public delegate bool ApplySettingsToComponentHandler(string settingsName);

		/// <summary>
		/// "Previous" is selected after Init and after a delete; "Custom" is put first in the list
		/// only when useCustom is set and is never loaded from storage.
		/// </summary>
		private static string PreviousSettingName = "Previous";
		private static string CustomSettingName = "Custom";

		public event LoadedHandler Loaded;
		public event SavingHandler Saving;
		public event EventHandler ListChanged;
		public event EventHandler SelectionChanged;
		public event CustomDisplayTextEventHandler CustomDisplayText;

		public DevExpress.XtraEditors.ComboBoxEdit cmbSettings;
		private DevExpress.XtraEditors.Controls.EditorButton mSaveButton;
		private DevExpress.XtraEditors.Controls.EditorButton mDeleteButton;
		/// <summary>
		/// Cache keyed by setting name, so display text is built, and CustomDisplayText raised,
		/// once per name for the life of the control.
		/// </summary>
		private Dictionary<string, SettingInfo> mSettingInfos = new Dictionary<string, SettingInfo>();
		/// <summary>
		/// Time the popup opened; button clicks within 350 ms of it are ignored.
		/// </summary>
		private long mNewButtonTicks;
		/// <summary>
		/// True while code changes the selection, so HandleEditValueChanged skips loading settings.
		/// </summary>
		private bool mHandlingChange;
		private bool mUsePrevious;
		private bool mUseCustom;
		/// <summary>
		/// Names that cannot be deleted and that the save dialog will not accept.
		/// </summary>
		private string[] mReservedList;
		private string mComponentName;
		private Type mType;
		private SerializationBinder mBinder;

		public Type SettingsType {
			get {
				return mType;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SerializationBinder CustomSerializationBinder {
			get {
				return mBinder;
			}
			set {
				mBinder = value;
			}
		}

		public OutputSettingsManager() {
			InitializeComponent();
			cmbSettings = new ComboBoxEdit();
			cmbSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			cmbSettings.Location = new Point(56, 0);
			cmbSettings.Name = "cmbSettings";
			cmbSettings.Properties.CycleOnDblClick = false;
			cmbSettings.Properties.DropDownRows = 10;
			cmbSettings.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			ResizeComboBox();
			cmbSettings.TabIndex = 1;
			cmbSettings.CloseUp += HandleCloseUp;
			cmbSettings.EditValueChanged += HandleEditValueChanged;
			mSaveButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
			mDeleteButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
			cmbSettings.Properties.ButtonClick += HandleButtonClick;
			cmbSettings.Properties.QueryPopUp += HandleQueryPopUp;
			cmbSettings.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			Controls.Add(cmbSettings);
			// SetLabelText is run again with the designer text so the combo box is sized against
			// the label as it stands.
			label1.SendToBack();
			SetLabelText(label1.Text);
		}

		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			ResizeComboBox();
		}

		public void SetLabelText(string text) {
			label1.Text = text;
			ResizeComboBox();
		}

		/// <summary>
		/// The combo box fills the width right of the label plus an 8-pixel gap; e.g. Width 300 and
		/// label Right 48 give lineLabelRight 56, combo width 244 and Left 56. The null check
		/// covers resizes raised before the constructor has created the combo box.
		/// </summary>
		private void ResizeComboBox() {
			if (!IsDisposed && cmbSettings != null) {
				int oldWidth = Width;
				int lineLabelRight = label1.Right + 8;
				int newWidth = oldWidth - lineLabelRight;
				cmbSettings.Width = newWidth;
				cmbSettings.Left = oldWidth - newWidth;
			}
		}

		/// <summary>
		/// Magenta pixels in the glyphs become transparent; Image.FromFile throws if a file is
		/// missing under the install path, which makes Init fail.
		/// </summary>
		private void LoadButtonImages() {
			mSaveButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
			Bitmap input = (Bitmap) Image.FromFile(Path.Combine(AppConfiguration.Instance.InstallPath, "AppResources", "Images", "SaveButtonGlyph.bmp"));
			input.MakeTransparent(Color.Magenta);
			mSaveButton.Image = input;

			mDeleteButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
			input = (Bitmap) Image.FromFile(Path.Combine(AppConfiguration.Instance.InstallPath, "AppResources", "Images", "DeleteButtonGlyph.bmp"));
			input.MakeTransparent(Color.Magenta);
			mDeleteButton.Image = input;
		}

		/// <summary>
		/// Shows "Previous" but no "Custom" entry.
		/// </summary>
		public void Init(string componentName, Type settingsObjectType) {
			Init(componentName, settingsObjectType, true, false);
		}

		public void Init(string componentName, Type settingsObjectType, bool usePrevious, bool useCustom) {
			LoadButtonImages();
			mUseCustom = useCustom;
			mUsePrevious = usePrevious;
			mComponentName = componentName;
			mType = settingsObjectType;
			mReservedList = OutputSettingUtils.GetReservedSettingsList(mComponentName, mType);
			PopulateSettingsList(PreviousSettingName);
			if (!useCustom) { //If we are not including the "custom" settings, just apply the settings from the current selection because the edit value changed event won't get raised for us
				ApplySettingsToComponent(SelectedName);
			}
		}

		public class SavingEventArgs {
			public object Settings;
		}

		/// <summary>
		/// Null when nothing is selected.
		/// </summary>
		public string SelectedName {
			get {
				if (cmbSettings.SelectedItem != null) {
					return ((SettingInfo) cmbSettings.SelectedItem).Setting;
				}
				return null;
			}
			// A null name selects "Previous"; a name not in the list falls back to the first item,
			// which is "Custom" when mUseCustom is set.
			set {
				string desiredSetting = value;
				if (desiredSetting == null)
					desiredSetting = PreviousSettingName;
				SettingInfo match = cmbSettings.Properties.Items.Cast<SettingInfo>().FirstOrDefault(i => i.Setting == desiredSetting);
				if (match != null) {
					cmbSettings.SelectedItem = match;
				}
				else {
					cmbSettings.SelectedIndex = 0;
				}
			}
		}

		public class SettingInfo {
			public string Setting;
			public string DisplayText;

			public override string ToString() {
				return DisplayText;
			}
		}

		/// <summary>
		/// The list is refreshed with the current selection kept. Save is inserted at index 0, and
		/// Delete is inserted before it for non-reserved names, so the order is Delete, Save,
		/// dropdown; ActionButtonIndex (2 or 1) keeps pointing at the dropdown. The height grows to
		/// 24 to fit the glyphs.
		/// </summary>
		private void HandleQueryPopUp(object sender, CancelEventArgs e) {
			PopulateSettingsList(SelectedName);
			cmbSettings.Properties.Buttons.Insert(0, mSaveButton);
			if (SelectedName != null && !IsReserved(SelectedName)) {
				cmbSettings.Properties.Buttons.Insert(0, mDeleteButton);
				cmbSettings.Properties.ActionButtonIndex = 2;
			} else {
				cmbSettings.Properties.ActionButtonIndex = 1;
			}
			mNewButtonTicks = DateTime.Now.Ticks;
			cmbSettings.Height = 24;
		}

		private void HandleButtonClick(Object sender, ButtonPressedEventArgs e) {
			// A click 200 ms after the popup opened is 2,000,000 ticks, which divided by 10,000
			// gives 200, not over 350, so it is ignored.
			if ((DateTime.Now.Ticks - mNewButtonTicks) / TimeSpan.TicksPerMillisecond > 350) { //Workaround for bug in DevEx, ticks divided by 10000 to get ms
				// Button positions come from HandleQueryPopUp: with Delete present, index 0 is
				// Delete and index 1 is Save; without it, index 0 is Save.
				if (cmbSettings.Properties.Buttons.Contains(mDeleteButton) && cmbSettings.Properties.Buttons.IndexOf(e.Button) == 0) {
					mHandlingChange = true;
					Delete(mComponentName, SelectedName);
					RemoveOurButtons();
					// The flag stays set while the list is refilled, so falling back to "Previous"
					// after a delete does not load it; listeners learn of the change only through
					// the events raised afterwards.
					PopulateSettingsList(PreviousSettingName);
					mHandlingChange = false;
					RaiseListChanged();
					RaiseSelectionChanged();
				}
				else if (cmbSettings.Properties.Buttons.Contains(mSaveButton)) {
					if (cmbSettings.Properties.Buttons.Contains(mDeleteButton) && cmbSettings.Properties.Buttons.IndexOf(e.Button) == 1 ||
						!cmbSettings.Properties.Buttons.Contains(mDeleteButton) && cmbSettings.Properties.Buttons.IndexOf(e.Button) == 0) {
						mHandlingChange = true;
						PromptToSave(SelectedName);
						RemoveOurButtons();
						mHandlingChange = false;
						RaiseListChanged();
						RaiseSelectionChanged();
					}
				}
			}
		}

		public void SavePrevious() {
			Save(PreviousSettingName);
		}

		/// <summary>
		/// The dialog is prefilled with the current name unless it is reserved. A reserved name
		/// typed in is dropped without a message, while a valid one is saved and selected.
		/// </summary>
		private void PromptToSave(string settingsName) {
			NewSettingsForm dlg = new NewSettingsForm(IsReserved(settingsName) ? null : settingsName);
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				string name = dlg.txtName.Text;
				if (name != null && !IsReserved(name)) {
					Save(name);
					PopulateSettingsList(name);
				}
			}
		}

		/// <summary>
		/// Nothing is written when there is no Saving subscriber or when the subscriber leaves
		/// Settings null.
		/// </summary>
		private void Save(string settingsName) {
			object settings = null;
			if (Saving != null) {
				SavingEventArgs savingArgs = new SavingEventArgs();
				Saving(savingArgs);
				settings = savingArgs.Settings;
			}
			if (settings != null) {
				OutputSettingUtils.SaveSettingsObject(mComponentName, settingsName, settings);
			}
		}

		private void Delete(string component, string settingsName) {
			OutputSettingUtils.DeleteSettings(component, settingsName);
		}

		/// <summary>
		/// Rebuilds every item from storage, with "Custom" first if enabled, then selects under the
		/// flag so no load is triggered.
		/// </summary>
		private void PopulateSettingsList(string selection) {
			List<string> settings = new List<string>(OutputSettingUtils.GetSettingsList(mComponentName, mType));
			if (mUseCustom) {
				settings.Insert(0, CustomSettingName);
			}
			cmbSettings.Properties.Items.Clear();
			foreach (string setting in settings) {
				cmbSettings.Properties.Items.Add(GetSettingInfo(setting));
			}
			mHandlingChange = true;
			SelectedName = selection;
			mHandlingChange = false;
		}

		/// <summary>
		/// "Custom", "Previous" and "Default" get localized text from UIContent, which a
		/// CustomDisplayText handler may then replace; later calls return the cached entry without
		/// raising the event again.
		/// </summary>
		private SettingInfo GetSettingInfo(string setting) {
			SettingInfo settingInfo;
			if (!mSettingInfos.TryGetValue(setting, out settingInfo)) {
				string displayText = setting;
				if (setting == "Custom") { displayText = UIContent.OutputSettingsManagerCustom; }
				if (setting == "Previous") { displayText = UIContent.OutputSettingsManagerPrevious; }
				if (setting == "Default") { displayText = UIContent.OutputSettingsManagerDefault;}
				if (CustomDisplayText != null) {
					CustomDisplayTextEventArgs args = new CustomDisplayTextEventArgs(setting, displayText);
					CustomDisplayText(this, args);
					displayText = args.DisplayText;
				}
				settingInfo = new SettingInfo { Setting = setting, DisplayText = displayText };
				mSettingInfos[setting] = settingInfo;
			}
			return settingInfo;
		}

		private void RaiseListChanged() {
			if (ListChanged != null) {
				ListChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Returns true once loading ends without an exception, including for "Custom", which loads
		/// nothing. A missing stored setting falls back to the type's default object. Exceptions
		/// are logged and reported, and false is returned. SelectionChanged is raised in every
		/// case, even when disposed or given a null name.
		/// </summary>
		private bool ApplySettingsToComponent(string settingsName) {
			bool ret = false;
			if (!this.IsDisposed && settingsName != null) {
				try {
					if (settingsName != CustomSettingName) {
						object settings = OutputSettingUtils.LoadSettingsObject(mComponentName, settingsName, mType, mBinder);
						if (settings == null) {
							settings = OutputSettingUtils.LoadDefault(mType);
						}
						if (Loaded != null && settings != null) {
							Loaded(settings);
						}
					}
					ret = true;
				} catch (Exception e) {
					LogManager.Log(e);
					ErrorHandler.Instance.HandleException(e);
				}
			}
			RaiseSelectionChanged();
			return ret;
		}

		private void RaiseSelectionChanged() {
			if (SelectionChanged != null) {
				SelectionChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The load is queued through GuiThreadInvoker.BeginInvoke, so it runs after this handler
		/// has returned and the flag has been cleared.
		/// </summary>
		private void HandleEditValueChanged(object sender, EventArgs args) {
			if (!mHandlingChange) {
				mHandlingChange = true;
				if (cmbSettings.EditValue != null) {
					string settingName = SelectedName;
					if (settingName != null) {
						GuiThreadInvoker.BeginInvoke(new ApplySettingsToComponentHandler(ApplySettingsToComponent), settingName);
					}
				}
				mHandlingChange = false;
			}
		}

		/// <summary>
		/// Closing restores the normal height of 21 and drops the popup-only buttons.
		/// </summary>
		private void HandleCloseUp(object sender, CloseUpEventArgs e) {
			RemoveOurButtons();
			cmbSettings.Height = 21;
		}

		private void RemoveOurButtons() {
			int index = cmbSettings.Properties.Buttons.IndexOf(mSaveButton);
			if (index >= 0) {
				cmbSettings.Properties.Buttons.RemoveAt(index);
			}
			index = cmbSettings.Properties.Buttons.IndexOf(mDeleteButton);
			if (index >= 0) {
				cmbSettings.Properties.Buttons.RemoveAt(index);
			}
			// Only the dropdown button is left, so the action button index goes back to 0.
			cmbSettings.Properties.ActionButtonIndex = 0;
		}

		/// <summary>
		/// Exact, case-sensitive match against the list read in Init.
		/// </summary>
		private bool IsReserved(string settingsName) {
			return Array.IndexOf(mReservedList, settingsName) >= 0;
		}
	}
}
