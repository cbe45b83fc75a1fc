namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The settings of a connection, written as "key=value" pairs separated by semicolons
    /// (for TCP: "host=127.0.0.1;port=8000"). Keys ignore case; a missing key reads as null.
    /// </summary>
    public class ConnectionString
    {
        private readonly Dictionary<string, string> mValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ConnectionString(string connectionString)
        {
            foreach (string pair in (connectionString ?? string.Empty).Split(';'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                {
                    this.mValues[pair.Substring(0, equals).Trim()] = pair.Substring(equals + 1).Trim();
                }
            }
        }

        public string this[string key]
        {
            get
            {
                string value;
                return this.mValues.TryGetValue(key, out value) ? value : null;
            }
        }
    }
}
