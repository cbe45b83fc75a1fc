using System;
using System.Windows.Forms;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public class CaptionController
    {
        private Form mControlledForm;
        private string mFormCaption;
        private string mTabCaption;

        public event CustomizeCaptionEventHandler CustomizeFormCaption;
        public event CustomizeCaptionEventHandler CustomizeTabCaption;

        /// <summary>
        /// A null form is accepted; RefreshFormCaption then does nothing.
        /// </summary>
        public CaptionController(Form controlledForm)
        {
            mControlledForm = controlledForm;
        }

        /// <summary>
        /// Refreshes caption.
        /// </summary>
        public void RefreshFormCaption()
        {
            if (mControlledForm == null || mControlledForm.IsDisposed)
            {
                return;
            }

            // A form that is being or has been HD-disposed is left untouched, as is a
            // WinForms-disposed one above.
            if (mControlledForm is IHDDisposable &&
                (((IHDDisposable)mControlledForm).IsHDDisposed ||
                ((IHDDisposable)mControlledForm).IsHDDisposing))
            {
                return;
            }

            // Both cached captions are cleared so the next read rebuilds them from resources and
            // handlers; without this a changed job or preference would keep the old text.
            mFormCaption = null;
            mTabCaption = null;

            // MDI children show the tab caption and top-level forms the window caption, so each
            // gets its own customization event.
            string caption = mControlledForm.MdiParent == null ? this.FormCaption : this.TabCaption;

            // The log statement below is for support.
            // A missing caption leaves the title the form set itself.
            if (string.IsNullOrEmpty(caption))
            {
                LogManager.Log(Level.Info,
                    string.Format("Caption for form: {0} is empty or null", mControlledForm));
                return;
            }

            mControlledForm.Text = caption;
        }

        /// <summary>
        /// Retrieves default caption for a form. Having this method allows this controller 
        /// to combine default title with the remaining job information.
        /// </summary>
        private string GetDefaultCaption()
        {
            return GetFormCaption(mControlledForm.GetType());
        }

        /// <summary>
        /// Returns the custom caption for the form.
        /// </summary>
        private string GetCustomFormCaption()
        {
            // An empty caption counts as not cached, so an empty result is rebuilt and the
            // handlers run again on every read.
            if (string.IsNullOrEmpty(mFormCaption))
            {
                string defaultCaption = this.GetDefaultCaption();
                mFormCaption = defaultCaption;

                if(CustomizeFormCaption != null)
                {
                    Delegate[] delegates = CustomizeFormCaption.GetInvocationList();
                    foreach(CustomizeCaptionEventHandler del in delegates)
                    {
                        // Every handler receives the default caption, not the result of an earlier
                        // handler, and the last handler to return non-null wins; returning null
                        // leaves the current value in place.
                        string customCaption = del(this, mControlledForm, defaultCaption);
                        if(customCaption != null)
                        {
                            mFormCaption = customCaption;
                        }
                    }
                }
            }

            return mFormCaption;
        }

        /// <summary>
        /// Returns custom caption for the tab.
        /// </summary>
        private string GetCustomTabCaption()
        {
            if (string.IsNullOrEmpty(mTabCaption))
            {
                string defaultCaption = this.GetDefaultCaption();
                // The tab caption starts from an empty string when no resource exists, while the
                // form caption may stay null.
                if (defaultCaption == null)
                {
                    defaultCaption = string.Empty;
                }
                mTabCaption = defaultCaption;

                if(CustomizeTabCaption != null)
                {
                    Delegate[] delegates = CustomizeTabCaption.GetInvocationList();
                    foreach(CustomizeCaptionEventHandler del in delegates)
                    {
                        string customCaption = del(this, mControlledForm, defaultCaption);
                        if(customCaption != null)
                        {
                            mTabCaption = customCaption;
                        }
                    }
                }
            }

            return mTabCaption;
        }

        public string FormCaption
        {
            get
            {
                return this.GetCustomFormCaption();
            }
        }

        public string TabCaption
        {
            get
            {
                return this.GetCustomTabCaption();
            }
        }

        #region static methods
        /// <summary>
        /// Returns default title for the form. Actually, it could be used
        /// as a tab caption kind of thing, since there is no default mapping
        /// from form to menu bar caption. Objective of this method is 
        /// to provide consistent naming and also put all caption literals in one shot.
        /// </summary>
        public static string GetFormCaption(Type type)
        {
            // The resource key is the bare type name, so a form with no entry in
            // DefaultFormCaptions gets a null caption.
            return DefaultFormCaptions.ResourceManager.GetString(type.Name);
        }

        public static string GetChildCaption(Type type, string childControlName)
        {
            // The key joins type name and child name with an underscore, e.g.
            // "BudgetChangeDetailRecordForm_costTreeTotal".
            return DefaultFormCaptions.ResourceManager.GetString(type.Name + "_" + childControlName);
        }

        /// <summary>
        /// Returns the job description with proper format including entities formatting.
        /// </summary>
        public static string AddJobInfoToCaption(string caption, string jobCode, string jobDescription)
        {
            string captionWithJob;

            // Set up default concatenation characters
            string jobCodePrefix = " - ";
            string jobDescriptionPrefix = " - ";

            byte[] settings = UserPreferences.GetBinaryUserPreference(UserPreferences.UserPreferenceTitleBars);

            // Defines title resources like Budget change, Job cost, etc.
            if (string.IsNullOrEmpty(caption))
                jobCodePrefix = string.Empty;
            
            // If there are title settings use them for job title display
            if (settings != null)
            {
                // The first byte of the saved title-bar preference selects the format, so a
                // non-null settings array must hold at least one byte; any value other than the
                // two matched below falls through to job code only.
                UserPreferences.FormCaptions captionSetting = (UserPreferences.FormCaptions)settings[0];

                // Job Description only
                if (captionSetting == UserPreferences.FormCaptions.JobDescriptionOnly)
                {
                    // If there is no job description then use the job code as the description
                    if (string.IsNullOrEmpty(jobDescription))
                    {
                        // With description-only display and no description, code "J1" under
                        // caption "Budget" yields "Budget - J1".
                        jobDescription = jobCode;
                    }

                    captionWithJob = caption + jobCodePrefix + jobDescription;
                }
                //Job Code and Description
                else if (captionSetting == UserPreferences.FormCaptions.JobCodeAndDescription)
                {
                    // See if we need the concatenation mark between jobCode and description
                    if (string.IsNullOrEmpty(jobCode))
                        jobCodePrefix = "";
                    if (string.IsNullOrEmpty(jobDescription))
                        jobDescriptionPrefix = "";

                    // Put concatenation characters between the jobCode and job description
                    captionWithJob = caption + jobCodePrefix + jobCode + jobDescriptionPrefix + jobDescription;
                }
                // Job Code Only
                else
                {
                    // See if we need the concatenation mark between title and the jobCode
                    if (string.IsNullOrEmpty(jobCode))
                        jobCodePrefix = "";

                    captionWithJob = caption + jobCodePrefix + jobCode;
                }
            }
            // Default behavior if no settings found
            else
            {
                // See if we need the concatenation mark between title and the jobCode
                if (string.IsNullOrEmpty(jobCode))
                    jobCodePrefix = "";

                // Without a stored preference the title shows the job code only, e.g. "Budget -
                // J1".
                captionWithJob = caption + jobCodePrefix + jobCode;
            }

            return captionWithJob;
        }

        #endregion
    }
}
