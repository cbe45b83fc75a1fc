using System;

namespace TalvoNix.UtilityServices.Configuration
{
    /// <summary>
    /// A file that the program points at, such as an attached file. A virtual file has no physical path of
    /// its own and is reached only by copying it (<see cref="CopyTo"/>).
    /// </summary>
    public abstract class FileReference
    {
        /// <summary>The file's name with its extension, without its folder.</summary>
        public abstract string FileName { get; }

        /// <summary>The path of the file on disk; none for a virtual file.</summary>
        public abstract string PhysicalPath { get; }

        public abstract bool IsVirtual { get; }

        public abstract bool Exists { get; }

        /// <summary>The same file under a path that can be used, or null when the reference names no usable path.</summary>
        public abstract FileReference GetValidPath();

        /// <summary>Copies the file's content to the target, replacing a file that stands there.</summary>
        public abstract void CopyTo(FileReference target);
    }
}
