/*
 * Unit tests for ArchiveEntryModel. The constructor must keep each argument, and the local path
 * must join the archive name and inner path with the platform separator. The file name must be the
 * part after the last separator, and a null archive name or inner path must throw
 * ArgumentNullException.
 */
using System;
using System.IO;
using SevenZipCore.Rapper.Model;
using Xunit;

namespace EzZip.Tests
{
    public class ArchiveEntryModelTests
    {
        [Fact]
        public void EntryKeepsWhatItIsGiven()
        {
            DateTime written = new DateTime(2024, 5, 1);
            ArchiveEntryModel entry = new ArchiveEntryModel(3, "Docs", "notes.txt", 100, 40, false, written, true);

            Assert.Equal(3u, entry.Index);
            Assert.Equal("notes.txt", entry.FilePath_archive);
            // The expected value is the archive name, one platform separator, then the inner path
            // unchanged.
            Assert.Equal("Docs" + Path.DirectorySeparatorChar + "notes.txt", entry.FilePath_local);
            Assert.Equal("notes.txt", entry.FileName);
            Assert.Equal(100, entry.FileSize);
            Assert.Equal(40, entry.FileSize_Compressed);
            Assert.False(entry.IsDirectory);
            Assert.Equal(written, entry.LastWriteTime);
            Assert.True(entry.IsEncrypted);
        }

        /// <summary>
        /// For "a/b.txt" the name is "b.txt". For "pics/" nothing follows the last separator, so
        /// the name is empty.
        /// </summary>
        [Theory]
        [InlineData("a/b.txt", "b.txt")]
        [InlineData("pics/", "")]
        public void LocalPathJoinsArchiveNameAndFileNameFollowsLastSeparator(string inner, string fileName)
        {
            // The directory flag comes from the expected name, so an empty name builds a directory
            // entry.
            ArchiveEntryModel entry = new ArchiveEntryModel(0, "Docs", inner, 0, 0, fileName == "", null, false);

            Assert.Equal("Docs" + Path.DirectorySeparatorChar + inner, entry.FilePath_local);
            Assert.Equal(fileName, entry.FileName);
        }

        [Theory]
        [InlineData(null, "a.txt")]
        [InlineData("Docs", null)]
        public void NullArchiveNameOrInnerPathThrows(string archiveName, string inner)
        {
            // Only one argument is null in each case; the rest are valid, so the throw comes from
            // that null.
            Assert.Throws<ArgumentNullException>(() => new ArchiveEntryModel(0, archiveName, inner, 0, 0, false, null, false));
        }
    }
}
