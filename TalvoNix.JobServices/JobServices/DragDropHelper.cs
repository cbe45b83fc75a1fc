using System.Collections;
using System.Windows.Forms;

namespace TalvoNix.JobServices
{
	/// <summary>What is dragged between the program's windows: business objects, as an ArrayList or one object.</summary>
	public static class DragDropHelper
	{
		/// <summary>The first object dragged, or null when no business object is.</summary>
		public static object GetFirstObjectFromArgs(DragEventArgs e)
		{
			IDataObject data = e.Data;
			if (data == null)
			{
				return null;
			}
			ArrayList objects = data.GetData(typeof(ArrayList)) as ArrayList;
			if (objects != null)
			{
				return objects.Count > 0 ? objects[0] : null;
			}
			foreach (string format in data.GetFormats())
			{
				BusinessObject businessObject = data.GetData(format) as BusinessObject;
				if (businessObject != null)
				{
					return businessObject;
				}
			}
			return null;
		}
	}
}
