/*
 * A console example that builds an ArchiveEntryModel for each path given after the archive name
 * and prints its properties. Sizes are passed as zero and the write time as null, and a path
 * counts as a directory when it ends with a separator.
 */
using System;
using System.IO;
using SevenZipCore.Rapper.Model;

namespace SevenZipCore.Rapper.Example
{
    static class Program
    {
        /// <summary>
        /// Builds an entry for each path inside the archive named first, and prints it.
        /// </summary>
        static void Main(string[] args)
        {
            // It needs the archive name plus at least one path; with fewer it prints usage and
            // exits.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: ArchiveEntryExample <archive name> <path in archive>...");
                return;
            }
            for (int i = 1; i < args.Length; i++)
            {
                string path = args[i];
                // Either separator counts, so both "pics/" and, on Windows, "pics\" become
                // directories.
                bool isDirectory = path.EndsWith(Path.DirectorySeparatorChar.ToString()) || path.EndsWith(Path.AltDirectorySeparatorChar.ToString());
                // The index counts the paths from zero, so args[1] gets index 0.
                ArchiveEntryModel entry = new ArchiveEntryModel((uint)(i - 1), args[0], path, 0, 0, isDirectory, null, false);
                Console.WriteLine("{0}: FilePath_local={1} FileName={2} IsDirectory={3} FileSize={4} FileSize_Compressed={5}",
                    entry.Index, entry.FilePath_local, entry.FileName, entry.IsDirectory, entry.FileSize, entry.FileSize_Compressed);
            }
        }
    }
}
