/*
 * Bundles a source and destination FileInfo with one of four CycleOrder values.
 */
using System.IO;

namespace ElraLia.Core
{
    public class PromoteFileState
    {
        public FileInfo src;
        public FileInfo dst;
        public CycleOrder order;
    }

    public enum CycleOrder
    {
        Forward,
        Reverse,
        Backup,
        Delete
    }
}
