using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using TalvoNix.DataAccess;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Keeps the jobs in their databases on the SQL server, one database per job code: a table per
	/// factory, made from the factory's columns, and the version of the program that saved them.
	/// A job exists when its database holds the job properties.
	/// </summary>
	internal static class JobDatabase
	{
		private const string VersionTableName = "JobVersion";

		/// <summary>
		/// Whether the job's database holds its properties. Asked on the BidMaster connection, so a
		/// job that has no database yet is not a failed login.
		/// </summary>
		public static bool Exists(string code)
		{
			using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			using (SqlCommand command = DataAccessManager.CreateSqlCommand("SELECT COUNT(*) FROM " + Quote(code) + ".dbo." + Quote(JobFactory.GetFactory().TableName), connection))
			{
				try
				{
					command.ExecuteScalar();
					return true;
				}
				catch (SqlException exception) when (exception.Number == 911 || exception.Number == 208)
				{
					// 911: no such database; 208: no such table in it.
					return false;
				}
			}
		}

		/// <summary>The job's tables of the given names that it has, and the version that saved them; null when the job was never saved.</summary>
		public static DataSet Load(string code, IEnumerable<string> tableNames, out string version)
		{
			version = null;
			if (!Exists(code))
			{
				return null;
			}
			DataSet data = new DataSet(code);
			foreach (string tableName in tableNames.Concat(new[] { VersionTableName }))
			{
				if (DataAccessManager.IsTablePresent(code, tableName))
				{
					DataTable table = DataAccessManager.LoadTable(code, tableName);
					if (table == null)
					{
						throw new InvalidOperationException(string.Format("The table {0} of job {1} could not be read.", tableName, code));
					}
					data.Tables.Add(table);
				}
			}
			DataTable versions = data.Tables[VersionTableName];
			if (versions != null)
			{
				version = versions.Rows.Count > 0 ? DataAccessManager.GetSafeDbString(versions.Rows[0]["Version"]) : null;
				data.Tables.Remove(versions);
			}
			return data;
		}

		/// <summary>Writes the tables into the job's database in one transaction, making the database, tables and columns it lacks.</summary>
		public static void Save(string code, DataSet data, string version)
		{
			EnsureDatabase(code);
			DataTable versions = new DataTable(VersionTableName);
			versions.Columns.Add("Version", typeof(string));
			versions.Rows.Add(version);
			using (SqlConnection connection = DataAccessManager.GetConnection(code))
			{
				TransactionWrapper transaction = DataAccessManager.BeginTransaction(connection);
				try
				{
					foreach (DataTable table in data.Tables.Cast<DataTable>().Concat(new[] { versions }))
					{
						WriteTable(code, connection, transaction, table);
					}
					DataAccessManager.CommitTransaction(transaction);
				}
				catch
				{
					DataAccessManager.RollbackTransaction(transaction);
					throw;
				}
			}
		}

		/// <summary>Removes the job's tables; the job no longer exists.</summary>
		public static void Delete(string code, IEnumerable<string> tableNames)
		{
			if (!Exists(code))
			{
				return;
			}
			using (SqlConnection connection = DataAccessManager.GetConnection(code))
			{
				foreach (string tableName in tableNames.Concat(new[] { VersionTableName }))
				{
					if (DataAccessManager.IsTablePresent(code, tableName))
					{
						using (SqlCommand command = DataAccessManager.CreateSqlCommand("DROP TABLE " + Quote(tableName), connection))
						{
							command.ExecuteNonQuery();
						}
					}
				}
			}
		}

		/// <summary>Makes the job's database on the server, if it has none (a new job has one before it is saved, as the API attaches it).</summary>
		internal static void EnsureDatabase(string code)
		{
			using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			using (SqlCommand command = DataAccessManager.CreateSqlCommand("CREATE DATABASE " + Quote(code), connection))
			{
				try
				{
					command.ExecuteNonQuery();
				}
				catch (SqlException exception) when (exception.Number == 1801)
				{
					// The database is there already.
				}
			}
		}

		private static void WriteTable(string code, SqlConnection connection, TransactionWrapper transaction, DataTable table)
		{
			HashSet<string> existing = GetColumnNames(connection, transaction, table.TableName);
			if (existing.Count == 0)
			{
				StringBuilder create = new StringBuilder("CREATE TABLE ").Append(Quote(table.TableName)).Append(" (");
				create.Append(string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName) + " " + GetSqlType(c))));
				create.Append(")");
				Execute(connection, transaction, create.ToString());
			}
			else
			{
				foreach (DataColumn column in table.Columns)
				{
					if (!existing.Contains(column.ColumnName))
					{
						Execute(connection, transaction, "ALTER TABLE " + Quote(table.TableName) + " ADD " + Quote(column.ColumnName) + " " + GetSqlType(column));
					}
				}
			}
			Execute(connection, transaction, "DELETE FROM " + Quote(table.TableName));
			string insert = "INSERT INTO " + Quote(table.TableName) + " (" + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName)))
				+ ") VALUES (" + string.Join(", ", table.Columns.Cast<DataColumn>().Select((c, i) => "@p" + i)) + ")";
			foreach (DataRow row in table.Rows)
			{
				using (SqlCommand command = DataAccessManager.CreateSqlCommand(insert, connection, transaction))
				{
					for (int i = 0; i < table.Columns.Count; i++)
					{
						command.Parameters.AddWithValue("@p" + i, row[i] ?? DBNull.Value);
					}
					command.ExecuteNonQuery();
				}
			}
		}

		private static HashSet<string> GetColumnNames(SqlConnection connection, TransactionWrapper transaction, string tableName)
		{
			HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			using (SqlCommand command = DataAccessManager.CreateSqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName", connection, transaction))
			{
				command.Parameters.AddWithValue("@TableName", tableName);
				if (Convert.ToInt32(command.ExecuteScalar()) == 0)
				{
					return names;
				}
			}
			using (SqlCommand command = DataAccessManager.CreateSqlCommand("SELECT * FROM " + Quote(tableName) + " WHERE 1 = 0", connection, transaction))
			using (SqlDataReader reader = command.ExecuteReader())
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					names.Add(reader.GetName(i));
				}
			}
			return names;
		}

		private static void Execute(SqlConnection connection, TransactionWrapper transaction, string commandText)
		{
			using (SqlCommand command = DataAccessManager.CreateSqlCommand(commandText, connection, transaction))
			{
				command.ExecuteNonQuery();
			}
		}

		private static string GetSqlType(DataColumn column)
		{
			Type type = column.DataType;
			if (type == typeof(Guid)) return "UNIQUEIDENTIFIER";
			if (type == typeof(bool)) return "BIT";
			if (type == typeof(int) || type == typeof(short) || type == typeof(byte)) return "INT";
			if (type == typeof(long)) return "BIGINT";
			if (type == typeof(double) || type == typeof(float)) return "FLOAT";
			if (type == typeof(decimal)) return "DECIMAL(19, 6)";
			if (type == typeof(DateTime)) return "DATETIME";
			if (type == typeof(byte[])) return "VARBINARY(MAX)";
			return "NVARCHAR(MAX)";
		}

		private static string Quote(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}
	}
}
