using System;
using System.Linq;
using System.Reflection;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Tells whether a request set any of an object's properties.</summary>
	public static class PropertyChangeRecorder
	{
		/// <summary>
		/// Whether a settable property holds a value: not null, and for a value type not its
		/// default (a date left out reads as DateTime.MinValue). Properties whose type answers
		/// HasSetProperties itself are left to it.
		/// </summary>
		public static bool HasSetProperties(object target)
		{
			if (target == null)
			{
				return false;
			}
			foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
			{
				if (property.PropertyType.GetMethod("HasSetProperties", Type.EmptyTypes) != null)
				{
					continue;
				}
				object value = property.GetValue(target, null);
				if (value != null && !(property.PropertyType.IsValueType && value.Equals(Activator.CreateInstance(property.PropertyType))))
				{
					return true;
				}
			}
			return false;
		}
	}
}
