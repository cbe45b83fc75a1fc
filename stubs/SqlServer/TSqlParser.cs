// Part of the SQL Server stand-in: splits a T-SQL batch into tokens and statements. T-SQL needs no
// semicolons between statements, so a statement also ends where the next one's first word stands.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
    public static class TSqlParser
    {
        static readonly string[] StatementWords =
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "TRUNCATE", "IF", "BEGIN",
            "DECLARE", "PRINT", "EXEC", "EXECUTE", "USE", "COMMIT", "ROLLBACK", "SET", "WHILE", "RETURN",
        };

        public static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                TokenKind kind;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    kind = TokenKind.Space;
                }
                else if (c == '-' && At(sql, i + 1) == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    kind = TokenKind.Comment;
                }
                else if (c == '/' && At(sql, i + 1) == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    kind = TokenKind.Comment;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && At(sql, i + 1) == '\''))
                {
                    // An unclosed quote runs to the end of the batch here (Closing returns the
                    // length), where SQL Server rejects it with an unclosed quotation mark error.
                    i = Closing(sql, c == '\'' ? i : i + 1, '\'');
                    kind = TokenKind.String;
                }
                else if (c == '[')
                {
                    i = Closing(sql, i, ']');
                    kind = TokenKind.Quoted;
                }
                else if (c == '"')
                {
                    i = Closing(sql, i, '"');
                    kind = TokenKind.Quoted;
                }
                else if (c == '@')
                {
                    i++;
                    while (i < sql.Length && (IsWordChar(sql[i]) || sql[i] == '@')) i++;
                    kind = TokenKind.Variable;
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(sql, i + 1))))
                {
                    if (c == '0' && (At(sql, i + 1) == 'x' || At(sql, i + 1) == 'X'))
                    {
                        i += 2;
                        while (i < sql.Length && Uri.IsHexDigit(sql[i])) i++;
                    }
                    else
                    {
                        while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                        if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E'))
                        {
                            i++;
                            if (i < sql.Length && (sql[i] == '+' || sql[i] == '-')) i++;
                            while (i < sql.Length && char.IsDigit(sql[i])) i++;
                        }
                    }
                    kind = TokenKind.Number;
                }
                else if (IsWordChar(c))
                {
                    while (i < sql.Length && IsWordChar(sql[i])) i++;
                    kind = TokenKind.Word;
                }
                else
                {
                    i++;
                    if ((c == '<' || c == '>' || c == '!') && (At(sql, i) == '=' || At(sql, i) == '>' || At(sql, i) == '<')) i++;
                    kind = TokenKind.Symbol;
                }
                tokens.Add(new Token(kind, sql.Substring(start, i - start)));
            }
            return tokens;
        }

        static char At(string s, int i) => i < s.Length ? s[i] : '\0';

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

        /// <summary>The index after the closing quote that matches the one at i (a doubled quote stays inside).</summary>
        static int Closing(string s, int i, char close)
        {
            i++;
            while (i < s.Length)
            {
                if (s[i] == close)
                {
                    if (At(s, i + 1) == close) { i += 2; continue; }
                    return i + 1;
                }
                i++;
            }
            return s.Length;
        }

        public static List<Statement> Parse(string sql)
        {
            List<Token> tokens = Tokenize(sql);
            var statements = new List<Statement>();
            int i = 0;
            while (SkipToNext(tokens, ref i))
            {
                statements.Add(ParseOne(tokens, ref i));
            }
            return statements;
        }

        static bool SkipToNext(List<Token> tokens, ref int i)
        {
            while (i < tokens.Count && (tokens[i].Kind == TokenKind.Space || tokens[i].Kind == TokenKind.Comment || tokens[i].IsSymbol(";"))) i++;
            return i < tokens.Count;
        }

        static Token NextSignificant(List<Token> tokens, int i)
        {
            for (; i < tokens.Count; i++)
            {
                if (tokens[i].Kind != TokenKind.Space && tokens[i].Kind != TokenKind.Comment) return tokens[i];
            }
            return null;
        }

        static Statement ParseOne(List<Token> tokens, ref int i)
        {
            Token first = tokens[i];
            var statement = new Statement();
            if (first.Is("IF"))
            {
                statement.IsIf = true;
                i++;
                int depth = 0;
                for (; i < tokens.Count; i++)
                {
                    Token token = tokens[i];
                    if (token.IsSymbol("(")) depth++;
                    else if (token.IsSymbol(")")) depth--;
                    else if (depth == 0 && token.Is(StatementWords)) break;
                    statement.Tokens.Add(token);
                }
                if (!SkipToNext(tokens, ref i)) throw new SqlError(102, "Incorrect syntax near the end of the batch.", 15);
                statement.Then = ParseOne(tokens, ref i);
                Token next = NextSignificant(tokens, i);
                if (next != null && next.Is("ELSE"))
                {
                    i = tokens.IndexOf(next, i) + 1;
                    if (!SkipToNext(tokens, ref i)) throw new SqlError(102, "Incorrect syntax near 'ELSE'.", 15);
                    statement.Else = ParseOne(tokens, ref i);
                }
                return statement;
            }
            Token second = NextSignificant(tokens, i + 1);
            if (first.Is("BEGIN") && (second == null || !second.Is("TRAN", "TRANSACTION")))
            {
                statement.Block = new List<Statement>();
                i++;
                while (SkipToNext(tokens, ref i))
                {
                    if (tokens[i].Is("END"))
                    {
                        i++;
                        return statement;
                    }
                    statement.Block.Add(ParseOne(tokens, ref i));
                }
                throw new SqlError(102, "Incorrect syntax near the end of the batch: BEGIN without END.", 15);
            }

            string verb = first.Text.ToUpperInvariant();
            int parens = 0, cases = 0;
            Token previous = null;
            for (; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                bool significant = token.Kind != TokenKind.Space && token.Kind != TokenKind.Comment;
                if (statement.Tokens.Count > 0 && significant && parens == 0)
                {
                    if (token.IsSymbol(";")) break;
                    if (token.Is("CASE")) cases++;
                    else if (token.Is("END"))
                    {
                        if (cases == 0) break;
                        cases--;
                    }
                    else if (token.Is("ELSE") && cases == 0) break;
                    else if (token.Is(StatementWords) && StartsStatement(token, verb, previous)) break;
                }
                if (token.IsSymbol("(")) parens++;
                else if (token.IsSymbol(")")) parens--;
                statement.Tokens.Add(token);
                if (significant) previous = token;
            }
            return statement;
        }

        /// <summary>Whether a statement word inside a statement begins the next statement.</summary>
        static bool StartsStatement(Token word, string verb, Token previous)
        {
            if (previous != null && previous.Is("ON", "FOR", "AFTER", "OF", "UNION", "ALL", "EXCEPT", "INTERSECT", "DELETE", "UPDATE", "AS"))
            {
                return false;
            }
            if (word.Is("SELECT") && (verb == "INSERT" || verb == "CREATE" || verb == "WITH")) return false;
            if (word.Is("SET") && verb == "UPDATE") return false;
            return true;
        }

        public static string Join(IEnumerable<Token> tokens)
        {
            var text = new StringBuilder();
            foreach (Token token in tokens) text.Append(token.Text);
            return text.ToString();
        }
    }
}
