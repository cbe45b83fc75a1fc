// Part of the SQL Server stand-in: rewrites the T-SQL of one plain statement into SQLite's dialect,
// only as far as the program's statements need: N'' strings, 0x binary literals, dbo. and
// [database].dbo. names, INFORMATION_SCHEMA.TABLES, (max) and CLUSTERED in CREATE TABLE, and
// SQL Server's case-insensitive comparison of text and uniqueidentifier columns.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
    public class TSqlTranslator
    {
        static readonly string[] CaseInsensitiveTypes =
        {
            "CHAR", "VARCHAR", "NCHAR", "NVARCHAR", "TEXT", "NTEXT", "SYSNAME", "XML", "UNIQUEIDENTIFIER",
        };

        /// <summary>The variables (@Name) the statement reads, as spelt in it.</summary>
        public List<string> Variables { get; } = new List<string>();

        /// <summary>The other databases the statement names ([db].dbo.Table).</summary>
        public List<string> Databases { get; } = new List<string>();

        public string Translate(List<Token> tokens, string currentDatabase)
        {
            HashSet<int> collateAfter = CreateTableTextColumns(tokens);
            var sql = new StringBuilder();
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                switch (token.Kind)
                {
                    case TokenKind.String:
                        sql.Append(token.Text[0] == '\'' ? token.Text : token.Text.Substring(1));
                        break;
                    case TokenKind.Number:
                        if (token.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                        {
                            string hex = token.Text.Substring(2);
                            sql.Append("X'").Append(hex.Length % 2 == 1 ? "0" + hex : hex).Append('\'');
                        }
                        else
                        {
                            sql.Append(token.Text);
                        }
                        break;
                    case TokenKind.Variable:
                        if (!token.Text.StartsWith("@@", StringComparison.Ordinal)
                            && !Variables.Exists(v => string.Equals(v, token.Text, StringComparison.OrdinalIgnoreCase)))
                        {
                            Variables.Add(token.Text);
                        }
                        sql.Append(token.Text);
                        break;
                    case TokenKind.Word:
                    case TokenKind.Quoted:
                        int after = DatabaseReference(tokens, i, out string database);
                        if (after > i)
                        {
                            // [db].dbo.Table or db..Table
                            if (!string.Equals(database, currentDatabase, StringComparison.OrdinalIgnoreCase))
                            {
                                if (!Databases.Contains(database)) Databases.Add(database);
                                sql.Append('"').Append(database.Replace("\"", "\"\"")).Append("\".");
                            }
                            i = after - 1;
                        }
                        else if (token.Is("dbo") && Next(tokens, i, out int dot) && tokens[dot].IsSymbol("."))
                        {
                            i = dot;
                        }
                        else if (token.Is("INFORMATION_SCHEMA") && Next(tokens, i, out dot) && tokens[dot].IsSymbol(".")
                                 && Next(tokens, dot, out int name) && tokens[name].Is("TABLES"))
                        {
                            // Unlike SQL Server, whose INFORMATION_SCHEMA.TABLES also lists views
                            // with type 'VIEW', this gives only tables, each under schema dbo.
                            sql.Append("(SELECT '").Append(currentDatabase.Replace("'", "''")).Append("' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, ")
                               .Append("name COLLATE NOCASE AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table')");
                            i = name;
                        }
                        else if (token.Is("CLUSTERED", "NONCLUSTERED"))
                        {
                        }
                        else if (token.Is("MAX") && Previous(tokens, i) is Token open && open.IsSymbol("(")
                                 && Next(tokens, i, out int close) && tokens[close].IsSymbol(")"))
                        {
                            sql.Append("2147483647");
                        }
                        else
                        {
                            sql.Append(token.Text);
                        }
                        break;
                    default:
                        sql.Append(token.Text);
                        break;
                }
                if (collateAfter.Contains(i))
                {
                    // SQLite's NOCASE folds only ASCII letters, while SQL Server's
                    // case-insensitive collations also fold accented letters, so 'É' and 'é'
                    // differ here.
                    sql.Append(" COLLATE NOCASE");
                }
            }
            return sql.ToString();
        }

        /// <summary>
        /// For "db.dbo.Name" or "db..Name" starting at i: the index of Name, with the database's name.
        /// </summary>
        static int DatabaseReference(List<Token> tokens, int i, out string database)
        {
            database = tokens[i].Name;
            if (Previous(tokens, i) is Token before && before.IsSymbol(".")) return i;
            if (!Next(tokens, i, out int dot) || !tokens[dot].IsSymbol(".")) return i;
            if (!Next(tokens, dot, out int schema)) return i;
            if (tokens[schema].IsSymbol(".")) return Next(tokens, schema, out int name) && tokens[name].IsName ? name : i;
            if (tokens[schema].IsName && tokens[schema].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                && Next(tokens, schema, out int dot2) && tokens[dot2].IsSymbol(".")
                && Next(tokens, dot2, out int table) && tokens[table].IsName)
            {
                return table;
            }
            return i;
        }

        static bool Next(List<Token> tokens, int i, out int next)
        {
            for (next = i + 1; next < tokens.Count; next++)
            {
                if (tokens[next].Kind != TokenKind.Space && tokens[next].Kind != TokenKind.Comment) return true;
            }
            return false;
        }

        static Token Previous(List<Token> tokens, int i)
        {
            for (i--; i >= 0; i--)
            {
                if (tokens[i].Kind != TokenKind.Space && tokens[i].Kind != TokenKind.Comment) return tokens[i];
            }
            return null;
        }

        /// <summary>
        /// In CREATE TABLE, the index of the last token of each text or uniqueidentifier column's type,
        /// after which the column gets SQL Server's case-insensitive comparison.
        /// </summary>
        static HashSet<int> CreateTableTextColumns(List<Token> tokens)
        {
            var result = new HashSet<int>();
            if (!Next(tokens, -1, out int create) || !tokens[create].Is("CREATE")
                || !Next(tokens, create, out int table) || !tokens[table].Is("TABLE"))
            {
                return result;
            }
            int depth = 0;
            bool elementStart = false;
            for (int i = table + 1; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                if (token.Kind == TokenKind.Space || token.Kind == TokenKind.Comment) continue;
                if (token.IsSymbol("("))
                {
                    depth++;
                    elementStart = depth == 1;
                    continue;
                }
                if (token.IsSymbol(")"))
                {
                    depth--;
                    continue;
                }
                if (depth == 1 && token.IsSymbol(","))
                {
                    elementStart = true;
                    continue;
                }
                if (elementStart)
                {
                    elementStart = false;
                    if (token.IsName && !token.Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX")
                        && Next(tokens, i, out int type) && tokens[type].Kind == TokenKind.Word
                        && tokens[type].Is(CaseInsensitiveTypes))
                    {
                        int last = type;
                        if (Next(tokens, type, out int open) && tokens[open].IsSymbol("("))
                        {
                            last = tokens.FindIndex(open, t => t.IsSymbol(")"));
                        }
                        result.Add(last);
                    }
                }
            }
            return result;
        }
    }
}
