using System;
using System.IO;


namespace SevenZipCore.Rapper.Model
{
    /// <summary>
    /// Represents an entry within a compressed archive, encapsulating its properties and metadata.
    /// </summary>
    public class ArchiveEntryModel
    {
        #region Properties (Published)

        /// <summary>
        /// Gets the unique identifier of the file, entry, within the compressed archive.
        /// </summary>
        public uint Index { get; private set; }

        /// <summary>
        /// Gets file path within the compressed archive.
        /// </summary>
        public string FilePath_archive { get; private set; }
        
        /// <summary>
        /// Gets full path of the file on the system's hard drive.
        /// </summary>
        public string FilePath_local { get; private set; }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Gets the size of the file in bytes, original.
        /// </summary>
        public long FileSize { get; private set; }

        /// <summary>
        /// Gets the size of the file in bytes, compressed.
        /// </summary>
        public long FileSize_Compressed { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the entry represents a directory.
        /// </summary>
        public bool IsDirectory { get; private set; }

        /// <summary>
        /// Gets the last write time of the file, entry, within the compressed archive.
        /// </summary>
        public DateTime? LastWriteTime { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the file is encrypted.
        /// </summary>
        public bool IsEncrypted { get; private set; }

        #endregion // Properties (Published)

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the ArchiveEntryModel class with the specified file properties.
        /// </summary>
        /// <param name="index">The unique identifier of the file, entry, within the compressed archive.</param>
        /// <param name="archiveName">The name of the archive.</param>
        /// <param name="filePath_archive">The path of the file within the compressed archive.</param>
        /// <param name="fileSize">The size of the file in bytes.</param>
        /// <param name="fileSize_Compressed">The size of the file in bytes, after compression.</param>
        /// <param name="isDirectory">A boolean value indicating whether the entry represents a directory.</param>
        /// <param name="lastWriteTime">The last write time of the file.</param>
        /// <param name="isEncrypted">A boolean value indicating whether the file is encrypted.</param>
        internal ArchiveEntryModel(uint index, string archiveName, string filePath_archive, long fileSize, long fileSize_Compressed, bool isDirectory, DateTime? lastWriteTime, bool isEncrypted)
        {
            Index = index;
            FilePath_archive = filePath_archive;
            // Path.Combine throws on a null archiveName or filePath_archive, so both are required;
            // running first, it stops a null inner path before anything below. The inner path sits
            // under a folder named after the archive, so "Docs" with "a/b.txt" gives
            // "Docs/a/b.txt", using the platform separator.
            FilePath_local = Path.Combine(archiveName, filePath_archive);
            // Only the part after the last separator is kept, so "a/b.txt" gives "b.txt", and a
            // directory path ending in a separator gives an empty name.
            FileName = Path.GetFileName(filePath_archive);
            FileSize = fileSize;
            // The two sizes are stored as given, with no check that the compressed size is the
            // smaller one.
            FileSize_Compressed = fileSize_Compressed;
            IsDirectory = isDirectory;
            LastWriteTime = lastWriteTime;
            IsEncrypted = isEncrypted;
        }

        #endregion // Constructor(s)
    }
}
