// Stands in for SQL Server's error messages: an error with the number, class and text that SQL Server
// gives, so that the client raises a SqlException whose message the program recognises.
using System;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class SqlError : Exception
    {
        public int Number { get; }
        public byte Class { get; }

        public SqlError(int number, string message, byte errorClass = 16) : base(message)
        {
            Number = number;
            Class = errorClass;
        }

        /// <summary>The SQL Server error for what SQLite reported.</summary>
        public static SqlError From(SqliteException e, string database)
        {
            string text = e.SqliteErrorCode == 0 ? e.Message : raw(e.Message);
            Match m;
            if ((m = Regex.Match(text, @"no such table: (?:\w+\.)?(.+)$")).Success)
                return new SqlError(208, $"Invalid object name '{m.Groups[1].Value}'.");
            if ((m = Regex.Match(text, @"no such column: (?:.+\.)?(.+)$")).Success
                || (m = Regex.Match(text, @"has no column named (.+)$")).Success)
                return new SqlError(207, $"Invalid column name '{m.Groups[1].Value}'.");
            if ((m = Regex.Match(text, @"(?:table|index) (.+) already exists")).Success)
                return new SqlError(2714, $"There is already an object named '{m.Groups[1].Value}' in the database.");
            if ((m = Regex.Match(text, @"UNIQUE constraint failed: (\w+)\.")).Success)
                return new SqlError(2627, $"Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo.{m.Groups[1].Value}'.", 14);
            if ((m = Regex.Match(text, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
                return new SqlError(515, $"Cannot insert the value NULL into column '{m.Groups[2].Value}', table '{database}.dbo.{m.Groups[1].Value}'; column does not allow nulls. INSERT fails.");
            if ((m = Regex.Match(text, "near \"(.*)\": syntax error")).Success)
                return new SqlError(102, $"Incorrect syntax near '{m.Groups[1].Value}'.", 15);
            if (text.Contains("database is locked"))
                return new SqlError(1222, "Lock request time out period exceeded.");
            return new SqlError(50000, text);
        }

        static string raw(string message)
        {
            // "SQLite Error 1: 'no such table: X'." -> "no such table: X"
            Match m = Regex.Match(message, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
            return m.Success ? m.Groups[1].Value : message;
        }
    }
}
