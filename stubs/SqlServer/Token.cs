// Part of the SQL Server stand-in: one lexical token of a T-SQL batch.
namespace SqlServer
{
    public enum TokenKind { Space, Comment, Word, Quoted, String, Number, Variable, Symbol }

    public class Token
    {
        public TokenKind Kind;
        public string Text;

        public Token(TokenKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        /// <summary>True for a word (keyword or plain name) that reads as one of the given upper-case words.</summary>
        public bool Is(params string[] words)
        {
            if (Kind != TokenKind.Word) return false;
            foreach (string word in words)
            {
                if (string.Equals(Text, word, System.StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        public bool IsSymbol(string symbol)
        {
            return Kind == TokenKind.Symbol && Text == symbol;
        }

        /// <summary>The name a word or a bracketed/quoted name stands for.</summary>
        public string Name
        {
            get
            {
                if (Kind == TokenKind.Quoted)
                {
                    return Text[0] == '[' ? Text.Substring(1, Text.Length - 2).Replace("]]", "]") : Text.Substring(1, Text.Length - 2).Replace("\"\"", "\"");
                }
                return Text;
            }
        }

        public bool IsName => Kind == TokenKind.Word || Kind == TokenKind.Quoted;

        public override string ToString() => Text;
    }
}
