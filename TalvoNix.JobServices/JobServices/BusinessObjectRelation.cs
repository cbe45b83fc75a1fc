using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>A Guid column of one factory's table (the child) that refers to the objects of another (the parent).</summary>
	public class BusinessObjectRelation : IRelation
	{
		public BusinessObjectRelation(BusinessObjectFactory parentFactory, ColumnInfo childColumn)
		{
			ParentTableName = parentFactory.TableName;
			ChildTableName = childColumn.Factory.TableName;
			ChildColumnName = childColumn.mColumnName;
		}

		public string RelationName
		{
			get { return ChildTableName + "." + ChildColumnName; }
		}

		public string ParentTableName { get; private set; }

		/// <summary>The parent's key, which the child column holds.</summary>
		public string ParentColumnName
		{
			get { return BusinessObject.ColNameUID; }
		}

		public string ChildTableName { get; private set; }

		public string ChildColumnName { get; private set; }
	}
}
