using System;
using System.IO;

namespace TalvoNix.UtilityServices.Configuration
{
    /// <summary>A file on a local or network drive, by its path.</summary>
    public class FileReferenceLocalPath : FileReference
    {
        private readonly string mPath;

        public FileReferenceLocalPath(string path)
        {
            mPath = path;
        }

        public override string FileName
        {
            get { return Path.GetFileName(mPath); }
        }

        public override string PhysicalPath
        {
            get { return mPath; }
        }

        public override bool IsVirtual
        {
            get { return false; }
        }

        public override bool Exists
        {
            get { return File.Exists(mPath); }
        }

        /// <summary>The file under its full path; null when the path is empty or not a legal path.</summary>
        public override FileReference GetValidPath()
        {
            try
            {
                return new FileReferenceLocalPath(Path.GetFullPath(mPath));
            }
            catch (Exception exc) when (exc is ArgumentException || exc is NotSupportedException || exc is PathTooLongException)
            {
                return null;
            }
        }

        public override void CopyTo(FileReference target)
        {
            File.Copy(mPath, target.PhysicalPath, true);
        }

        public override string ToString()
        {
            return mPath;
        }
    }
}
