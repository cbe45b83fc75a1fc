/*
 * Exposes the user's preferred default job form as a choice list and a get/set pair.
 * DefaultFormOptions maps each DefaultForm value to a caption for display, GetDefaultForm reads
 * the stored preference from UserPreferences, and SetDefaultForm validates a value and writes it
 * there. Writing only works once AppConfiguration reports it is initialized.
 */
using System.ComponentModel;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public class DefaultFormPreference
    {
        /// <summary>
        /// Pairs a DefaultForm value with its caption; ToString returns the caption, so list
        /// controls bound to these items show that text.
        /// </summary>
        public class DefaultFormInfo
        {
            internal DefaultFormInfo(DefaultForm id, string displayName)
            {
                Id = id;
                DisplayName = displayName;
            }

            public DefaultForm Id { get; }

            public string DisplayName { get; }

            public override string ToString()
            {
                return DisplayName;
            }
        }

        public static readonly DefaultForm InitialDefaultForm;

        /// <summary>
        /// Builds a new list on every read, so edits to a returned list never carry over to the
        /// next read.
        /// </summary>
        public static BindingList<DefaultFormInfo> DefaultFormOptions
        {
            get
            {
                var result = new BindingList<DefaultFormInfo>();
                // Enum.GetValues orders values by their underlying numbers, so the options follow
                // that order, not the order of the cases below.
                foreach (DefaultForm value in System.Enum.GetValues(typeof(DefaultForm)))
                {
                    // An enum value with no case here is left out of the list.
                    switch (value)
                    {
                        case DefaultForm.CBSRegister:
                            result.Add(new DefaultFormInfo(value, DefaultFormCaptions.CostItemRegisterDialog));
                            break;
                        case DefaultForm.PIPRegister:
                            result.Add(new DefaultFormInfo(value, DefaultFormCaptions.PayItemDialog));
                            break;
                        case DefaultForm.QuoteRegister:
                            result.Add(new DefaultFormInfo(value, DefaultFormCaptions.QuoteDialog));
                            break;
                        case DefaultForm.QuoteCompareAndAwardCostItems:
                            result.Add(new DefaultFormInfo(value, DefaultFormCaptions.CompareAwardCostItemDialog));
                            break;
                        case DefaultForm.QuoteCompareAndAwardResources:
                            result.Add(new DefaultFormInfo(value, DefaultFormCaptions.CompareAwardResourceDialog));
                            break;
                        case DefaultForm.PBS:
                            result.Add(new DefaultFormInfo(value, DefaultFormCaptions.PBSDialog));
                            break;
                        case DefaultForm.None:
                            result.Add(new DefaultFormInfo(value, UIContent.DefaultFormOptionNone));
                            break;
                    }
                }
                return result;
            }
        }

        public static DefaultForm GetDefaultForm()
        {
            return UserPreferences.DefaultJobForm;
        }

        public static bool SetDefaultForm(DefaultForm id)
        {
            // Returns false without writing while configuration is not initialized.
            if (AppConfiguration.IsInitialized == false) return false;
            // An unchanged value counts as success and skips the write.
            if (UserPreferences.DefaultJobForm == id) return true;
            try
            {
                // Rejects numbers cast to DefaultForm that match no named member, e.g.
                // (DefaultForm)999, so the method returns false.
                if (System.Enum.IsDefined(typeof(DefaultForm), id))
                {
                    UserPreferences.DefaultJobForm = id;
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // A failed write is logged and reported as false, not rethrown.
                LogManager.Log(ex);
            }
            return false;
        }
    }
}
