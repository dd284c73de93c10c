using System;

namespace Catalog.Core
{
    /// <summary>One file found by a scan.</summary>
    public sealed class FileEntry
    {
        public string Name { get; set; }

        /// <summary>Lower-case with its dot, e.g. ".jpg"; empty when the file has none.</summary>
        public string Extension { get; set; }

        /// <summary>Path below the scanned root.</summary>
        public string RelativePath { get; set; }

        public string FullPath { get; set; }

        /// <summary>Folder below the scanned root; empty for files in the root.</summary>
        public string Folder { get; set; }

        public long SizeBytes { get; set; }

        public string SizeReadable { get; set; }

        public DateTime Modified { get; set; }

        public DateTime Created { get; set; }
    }
}
