namespace TalvoNix.QuoteServices
{
	using System;
	using System.ComponentModel;
	using TalvoNix.JobServices;


	/// <summary>
	/// A column of the compare and award grids. The grids read the cells through their data
	/// sources; a descriptor gives a business object's own value of the column.
	/// </summary>
	public abstract class CompareAwardColumnDescriptor : PropertyDescriptor
	{
		protected CompareAwardColumnDescriptor(string name) :
			base(name, null)
		{
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override object GetValue(object component)
		{
			BusinessObject businessObject = component as BusinessObject;
			return businessObject == null || businessObject.Factory.GetColumnInfo(Name) == null ? null : businessObject.GetDisplayColumnValue(Name);
		}

		public override void ResetValue(object component)
		{
		}

		public override void SetValue(object component, object value)
		{
			throw new NotSupportedException(string.Format("The column {0} cannot be changed here.", Name));
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}
}
