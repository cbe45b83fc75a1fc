// Part of the SQL Server stand-in: a named value passed with an RPC call (sp_executesql).
namespace SqlServer
{
    public class Parameter
    {
        public string Name;
        public object Value;

        public Parameter(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
