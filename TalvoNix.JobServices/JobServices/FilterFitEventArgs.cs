using System;

namespace TalvoNix.JobServices
{
	/// <summary>Asks whether an object the view's filter let through is shown; a handler may clear IsFilterFit.</summary>
	public class FilterFitEventArgs : EventArgs
	{
		public FilterFitEventArgs(BusinessObject businessObject, bool isFilterFit)
		{
			BusinessObject = businessObject;
			IsFilterFit = isFilterFit;
		}

		public BusinessObject BusinessObject { get; private set; }
		public bool IsFilterFit { get; set; }
	}
}
