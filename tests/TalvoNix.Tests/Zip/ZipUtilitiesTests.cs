using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using TalvoNix.ZipUtils;
using Xunit;

namespace TalvoNix.Tests.Zip
{
    public class ZipUtilitiesTests
    {
        static string ReadEntry(ZipArchive zip, string name)
        {
            using (var reader = new StreamReader(zip.GetEntry(name).Open()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void ZipFolderContentsZipsNestedFilesAndReplacesAChangedFileInTheSameZip()
        {
            // A fresh GUID directory keeps runs from sharing files.
            string root = Path.Combine(Path.GetTempPath(), "zip-" + Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(root, "job");
            // The zip sits beside the folder, not inside it, so the archive file is not part of
            // the tree being zipped.
            string zipPath = Path.Combine(root, "job.zip");
            Directory.CreateDirectory(Path.Combine(folder, "sub", "deeper"));
            File.WriteAllText(Path.Combine(folder, "top.txt"), "top");
            File.WriteAllText(Path.Combine(folder, "sub", "deeper", "nested.txt"), "first");
            try
            {
                ZipUtilities.ZipFolderContents(folder, zipPath);
                File.WriteAllText(Path.Combine(folder, "sub", "deeper", "nested.txt"), "second");
                ZipUtilities.ZipFolderContents(folder, zipPath);

                using (var zip = ZipFile.OpenRead(zipPath))
                {
                    // Exactly two entries after the second call shows the changed file replaced
                    // its entry rather than adding a duplicate. Ordinal sorting keeps the expected
                    // order stable.
                    Assert.Equal(new[] { "sub/deeper/nested.txt", "top.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
                    Assert.Equal("second", ReadEntry(zip, "sub/deeper/nested.txt"));
                    Assert.Equal("top", ReadEntry(zip, "top.txt"));
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
