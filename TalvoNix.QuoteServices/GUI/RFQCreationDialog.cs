/*
 * Supplies the quote creation dialog for RFQs, passing the job and false to the base constructor.
 */
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
#region Class RFQCreationDialog ********************************************************

	public class RFQCreationDialog : QuoteCreationDialog
	{
	#region Construction --------------------------------------------------------
		
		public RFQCreationDialog(Job job) : base(job, false)
		{
		}
		
	#endregion
	}
	
#endregion
}
