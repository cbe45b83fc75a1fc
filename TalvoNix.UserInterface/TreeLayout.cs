using System;
using System.Collections;
using System.IO;
using DevExpress.XtraTreeList.Columns;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// A helper class that saves and restores the layout of a TreeListEx to and from a stream
    /// </summary>
    public class TreeLayout : IDisposable
    {
        /// <summary>
        /// The current prefix to save off for the version number of the tree layout
        /// </summary>
        internal const string TreeLayoutVersionPrefix = "TL01";

        /// <summary>
        /// The version that was read in from the stream. If there was no version information saved,
        /// then this will be null.
        /// </summary>
        private string mVersion;

        /// <summary>
        /// Restore a TreeListEx from a stream that was saved previously
        /// </summary>
        /// <param name="tree">The TreeListEx to restore</param>
        /// <param name="stream">The stream that contains the saved layout information</param>
        public static void RestoreFromStream(TreeListEx tree, Stream stream)
        {
            // The whole layout is read in the constructor before the tree is touched. A truncated
            // stream throws there and leaves the tree as it was.
            using (TreeLayout lg = new TreeLayout(stream))
            {
                lg.Restore(tree);
            }
        }

        /// <summary>
        /// Save a TreeListEx to a stream
        /// </summary>
        /// <param name="tree">The TreeListEx to save.</param>
        /// <param name="stream">The stream to receive the saved information</param>
        public static void SaveToStream(TreeListEx tree, Stream stream)
        {
            using (TreeLayout lg = new TreeLayout(tree))
            {
                lg.Save(stream);
            }
        }

        #region Instance

        /// <summary>
        /// Construct a TreeLayout object, out of the box all column layouts will be
        /// either a copy of the layout in the tree (if used with the TreeLayout(TreeListEx) constructor)
        /// or a copy of the layout in a stream (if used with the constructor that takes a stream).
        /// 
        /// To save the layout to a stream call the Save(Stream) method
        /// To restore the layout in a tree call the Restore(TreeListEx) method
        /// </summary>
        /// <param name="tree"></param>
        public TreeLayout(TreeListEx tree)
        {
            // Only the columns present now are captured. Columns added later are not saved.
            foreach (TreeListColumn column in tree.Columns)
            {
                mColumnLayouts.Add(new TreeLayout.ColumnLayout(column));
            }
        }

        /// <summary>
        /// Construct a TreeLayout from a stream that was previously written with 
        /// this layout code
        /// </summary>
        /// <param name="stream"></param>
        public TreeLayout(Stream stream)
        {
            // The reader is not disposed, because disposing a BinaryReader also closes the
            // caller's stream.
            BinaryReader reader = new BinaryReader(stream);

            // Any version string is accepted here. Use IsTreeLayout beforehand to check the
            // prefix.
            mVersion = reader.ReadString();
            // A zero or negative count reads no columns and restores nothing.
            int count = reader.ReadInt32();

            for (int i = 0; i < count; ++i)
            {
                mColumnLayouts.Add(new TreeLayout.ColumnLayout(reader, mVersion));
            }
        }

        public static bool IsTreeLayout(Stream stream, out string verification)
        {
            // Invalid until proven otherwise
            verification = null;
            bool valid = false;

            // Store the location to restore after we peek and verify
            long previousPosition = stream.Position;

            // Peek to see if this is our version prefix
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                // BinaryWriter.Write(string) prefixes the length. For "TL01" that is a single byte
                // 4, which PeekChar returns as char 4, so any other first byte rejects the stream
                // without reading further.
                if (reader.PeekChar() == TreeLayout.TreeLayoutVersionPrefix.Length)
                {
                    verification = reader.ReadString();
                    if (verification == TreeLayout.TreeLayoutVersionPrefix)
                    {
                        valid = true;
                    }
                }
            }
            catch
            { }
            finally
            {
                // The position is put back whether or not the check succeeded, so a later
                // RestoreFromStream starts at the prefix.
                stream.Position = previousPosition;
            }

            return valid;
        }

        /// <summary>
        /// Save the layout information to a stream
        /// </summary>
        /// <param name="stream">the stream to write to</param>
        private void Save(Stream stream)
        {
            // The writer is not disposed, so the caller's stream stays open for further writes.
            BinaryWriter writer = new BinaryWriter(stream);

            // Format: prefix string, Int32 column count, then for each column: field-name string,
            // caption-kind byte, caption string only when the kind is Stored, Int32 width.
            writer.Write(TreeLayout.TreeLayoutVersionPrefix);
            writer.Write(mColumnLayouts.Count);
            foreach (ColumnLayout column in mColumnLayouts)
            {
                column.Save(writer);
            }
        }

        /// <summary>
        /// Restore the column layout
        /// </summary>
        /// <param name="tree"></param>
        private void Restore(TreeListEx tree)
        {
            // BeginInit batches the width changes into one update. The finally block guarantees
            // EndInit even if a column throws.
            tree.BeginInit();
            try
            {
                foreach (ColumnLayout column in mColumnLayouts)
                {
                    column.Restore(tree);
                }
            }
            finally
            {
                tree.EndInit();
            }
        }

        #endregion

        #region stream saving structures

        /// <summary>
        /// A class that stores column information for each column in the tree
        /// It can be saved to a stream and restored from a stream
        /// </summary>
        private class ColumnLayout
        {
            // Optimized saving for keeping caption
            private enum CaptionStorageTypes : byte
            {
                None = 0,
                SameAsColumnName = 1,
                Stored = 2
            }

            public TreeListColumn mColumn;
            public string mColumnName;
            public string mCaption;
            int mWidth;

            public ColumnLayout(TreeListColumn column)
            {
                mColumn = column;
                mColumnName = column.FieldName;
                mCaption = column.Caption;
                mWidth = column.Width;
            }

            public ColumnLayout(BinaryReader reader, string version)
            {
                mColumnName = reader.ReadString();
                CaptionStorageTypes fn = (CaptionStorageTypes)reader.ReadByte();
                // Any byte other than 1 or 2 is treated as None and reads no caption string.
                if (fn == CaptionStorageTypes.SameAsColumnName)
                {
                    mCaption = mColumnName;
                }
                else if (fn == CaptionStorageTypes.Stored)
                {
                    mCaption = reader.ReadString();
                }
                mWidth = reader.ReadInt32();
            }

            public void Save(BinaryWriter writer)
            {
                writer.Write(mColumnName);
                // Example: field "Hours" with caption "Hours" writes name, byte 1, width. Caption
                // "Worked hours" writes name, byte 2, "Worked hours", width.
                if (mCaption == null)
                {
                    writer.Write((byte)CaptionStorageTypes.None);
                }
                else if (mCaption == mColumnName)
                {
                    writer.Write((byte)CaptionStorageTypes.SameAsColumnName);
                }
                else
                {
                    writer.Write((byte)CaptionStorageTypes.Stored);
                    writer.Write(mCaption);
                }
                writer.Write(mWidth);
            }

            public void Restore(TreeListEx tree)
            {
                // Columns are matched by field name, not position, so a reordered tree still
                // restores. Saved columns missing from the tree are skipped. Only the width is
                // applied.
                mColumn = tree.Columns.ColumnByFieldName(mColumnName);
                if (mColumn != null)
                {
                    mColumn.Width = mWidth;
                }
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // After Dispose the instance must not be saved or restored again, as the list is gone.
            mColumnLayouts = null;
        }

        #endregion

        /// <summary>
        /// Holds ColumnLayout entries in tree column order.
        /// </summary>
        private ArrayList mColumnLayouts = new ArrayList();
    }
}
