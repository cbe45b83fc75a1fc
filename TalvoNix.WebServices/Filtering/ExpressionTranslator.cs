using System;
using System.Data;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.WebServices.Filtering
{
	/// <summary>
	/// Turns a SQL WHERE condition over a contract type's properties (such as
	/// "Description LIKE 'Conc%' AND TakeOffQuantity > 100") into a test of business objects: each
	/// object is mapped to its contract object, whose simple properties are the columns the
	/// condition is evaluated on (in the expression language of DataColumn).
	/// </summary>
	public static class ExpressionTranslator
	{
		public static Func<TBusObject, bool> SqlWhereToBusObjectPredicate<TContractObject, TBusObject>(string filter)
			where TContractObject : DataContractObject
			where TBusObject : BusinessObject
		{
			if (string.IsNullOrWhiteSpace(filter))
			{
				return busObject => true;
			}

			var properties = typeof(TContractObject).GetProperties()
				.Select(prop => new { prop, type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType })
				.Where(a => a.type.IsPrimitive || a.type.IsEnum || a.type == typeof(string) || a.type == typeof(DateTime) || a.type == typeof(Guid))
				.ToList();
			var table = new DataTable();
			foreach (var a in properties)
			{
				table.Columns.Add(a.prop.Name, a.type.IsEnum ? typeof(string) : a.type);
			}
			// A condition that does not read (or names no such property) fails here, before any object is tested.
			DataColumn match = table.Columns.Add("Match", typeof(bool), filter);
			var mapper = TypeMappings.CreateBusinessObjectMapper(typeof(TContractObject));

			return busObject =>
			{
				DataContractObject contractObject = mapper.MapBusinessToContractObject(busObject);
				DataRow row = table.NewRow();
				foreach (var a in properties)
				{
					object value = a.prop.GetValue(contractObject, null);
					row[a.prop.Name] = value == null ? DBNull.Value : a.type.IsEnum ? value.ToString() : value;
				}
				table.Rows.Add(row);
				try
				{
					return row[match] is bool && (bool)row[match];
				}
				finally
				{
					table.Rows.Remove(row);
				}
			};
		}
	}
}
