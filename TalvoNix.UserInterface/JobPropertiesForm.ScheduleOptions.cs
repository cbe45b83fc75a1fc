/*
 * Shows or hides the job form's schedule option tab pages, letting the action destination
 * repository filter each page, and reloads the form icon when the visual style changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.SecurityServices;

namespace TalvoNix.UserInterface
{
	public partial class JobPropertiesForm : HDBaseForm, IJobRecord
	{
		protected override void HandleVisualStyleChanged()
		{
			this.Icon = Utility.GetIcon("JobProperties.svg");
		}

		protected void SetScheduleOptionsVisible(bool visible)
		{
			// The login page's presence serves as the marker that the group is already shown.
			if (visible && !tabScheduleOptions.TabPages.Contains(tpLoginOptions))
			{
				Action<TabPageEx> action = x =>
				{
					// A page with no destination registered for this form type and page name is
					// shown; otherwise it is shown only when authorized.
					ChildActionDestination childActionDestination = ActionDestinationRepository.Instance.GetChildActionDestination(GetType(), x.Name);
					if (childActionDestination == null || childActionDestination.IsAuthorized)
					{
						tabScheduleOptions.TabPages.Add(x);
					}
				};

				// Pages are appended in this order, which sets their tab order.
				action(tpLoginOptions);
				action(tpMappingOptions);
				action(tpScheduleResources);
				action(tpCosts);
				action(tpActuals);
				action(tpScheduleTags);
				action(tpActivityCalendars);
			}
			else if (!visible)
			{
				tabScheduleOptions.TabPages.Remove(tpLoginOptions);
				tabScheduleOptions.TabPages.Remove(tpMappingOptions);
				tabScheduleOptions.TabPages.Remove(tpScheduleResources);
				tabScheduleOptions.TabPages.Remove(tpCosts);
				tabScheduleOptions.TabPages.Remove(tpActuals);
				tabScheduleOptions.TabPages.Remove(tpScheduleTags);
				tabScheduleOptions.TabPages.Remove(tpActivityCalendars);
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
