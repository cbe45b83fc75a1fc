using System;
using System.IO;

namespace TalvoNix.UtilityServices.Configuration
{
    /// <summary>A folder of its own under the system's temporary folder, removed with its content on Dispose.</summary>
    public class TempStorage : IDisposable
    {
        private readonly string mPath;

        public TempStorage()
        {
            mPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(mPath);
        }

        /// <summary>The folder's path.</summary>
        public string GetTempPath()
        {
            return mPath;
        }

        public void Dispose()
        {
            if (Directory.Exists(mPath))
                Directory.Delete(mPath, true);
        }
    }
}
