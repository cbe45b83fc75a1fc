// Part of the SQL Server stand-in: a parsed T-SQL statement. A plain statement is handed to SQLite;
// IF/ELSE and BEGIN...END blocks, which SQLite does not have, are run by the stand-in itself.
using System.Collections.Generic;

namespace SqlServer
{
    public class Statement
    {
        /// <summary>The tokens of a plain statement, or the condition of an IF.</summary>
        public List<Token> Tokens = new List<Token>();
        public bool IsIf;
        public Statement Then;
        public Statement Else;
        /// <summary>The statements of a BEGIN...END block (null for others).</summary>
        public List<Statement> Block;

        /// <summary>The first word of a plain statement, upper case ("SELECT", "INSERT", ...).</summary>
        public string Verb
        {
            get
            {
                foreach (Token token in Tokens)
                {
                    if (token.Kind == TokenKind.Word) return token.Text.ToUpperInvariant();
                    if (token.Kind != TokenKind.Space && token.Kind != TokenKind.Comment) return "";
                }
                return "";
            }
        }

        public List<Token> Significant()
        {
            return Tokens.FindAll(t => t.Kind != TokenKind.Space && t.Kind != TokenKind.Comment);
        }
    }
}
