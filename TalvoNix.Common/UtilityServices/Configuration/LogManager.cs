using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace TalvoNix.UtilityServices.Configuration
{
    /// <summary>
    /// The program's log. Entries at or above <see cref="MinimumLevel"/> go to the log file given
    /// to <see cref="Initialize"/>, or to the trace listeners before that.
    /// </summary>
    public static class LogManager
    {
        static readonly object mLock = new object();
        static string mLogFilePath;

        public static Level MinimumLevel { get; set; } = Level.Info;

        /// <summary>True when each request that crosses the network is written to the log.</summary>
        public static bool IsRequestLoggingEnabled { get; set; }

        /// <summary>
        /// This is null until Initialize, while entries go to the trace listeners.
        /// </summary>
        public static string LogFilePath => mLogFilePath;

        public static void Initialize(string logFilePath, Level minimumLevel)
        {
            // GetFullPath comes first so that a bare file name yields the current folder.
            // GetDirectoryName would give an empty string, and CreateDirectory throws on that.
            string folder = Path.GetDirectoryName(Path.GetFullPath(logFilePath));
            Directory.CreateDirectory(folder);
            lock (mLock)
            {
                // The path and the level are set together under the lock that Append writes under.
                mLogFilePath = logFilePath;
                MinimumLevel = minimumLevel;
            }
        }

        public static void Log(Exception exception)
        {
            Write(Level.Error, exception?.ToString());
        }

        public static void Log(Exception exception, string message)
        {
            Write(Level.Error, message + Environment.NewLine + exception);
        }

        public static void Log(Level level, Exception exception)
        {
            Write(level, exception?.ToString());
        }

        public static void Log(Level level, string message)
        {
            Write(level, message);
        }

        public static void Log(Level level, string format, params object[] args)
        {
            // With no args the format is written as is, so braces in a plain message cannot throw
            // a FormatException.
            Write(level, args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args));
        }

        public static void Log(SQLDebugLevel sqlLevel, Exception exception, string format, params object[] args)
        {
            Write(Level.Error, string.Format(CultureInfo.InvariantCulture, format, args) + Environment.NewLine + exception);
        }

        /// <summary>Logs with the name and id of the calling thread.</summary>
        public static void LogThread(Level level, string message)
        {
            Thread thread = Thread.CurrentThread;
            // Unnamed threads show as "thread".
            Write(level, $"[{thread.Name ?? "thread"} {thread.ManagedThreadId}] {message}");
        }

        /// <summary>Logs whatever the minimum level.</summary>
        public static void LogImportant(Level level, string message)
        {
            Append(level, message);
        }

        static void Write(Level level, string message)
        {
            // Levels compare by their order; anything below the minimum is dropped.
            if (level < MinimumLevel) return;
            Append(level, message);
        }

        static void Append(Level level, string message)
        {
            // The timestamp is local time to the millisecond. The level is padded to 7 characters
            // so the messages line up.
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level,-7} {message}";
            // The lock keeps lines from different threads of this process from interleaving.
            lock (mLock)
            {
                if (mLogFilePath == null)
                {
                    Trace.WriteLine(line);
                    return;
                }
                try
                {
                    File.AppendAllText(mLogFilePath, line + Environment.NewLine);
                }
                catch (IOException)
                {
                    // Only an IOException falls back to trace. Other failures, such as a denied
                    // access, reach the caller.
                    Trace.WriteLine(line);
                }
            }
        }
    }
}
