using System;
using System.Collections.Generic;

namespace Catalog.Core
{
    /// <summary>Criteria for the file list; unset criteria match everything.</summary>
    public sealed class FileFilter
    {
        /// <summary>Space-separated words that the name must all contain.</summary>
        public string NameContains { get; set; }

        /// <summary>Space-separated words of which the name must contain none.</summary>
        public string NameNotContains { get; set; }

        public string PathContains { get; set; }

        /// <summary>Extensions with or without the dot; never null.</summary>
        public List<string> Extensions { get; } = new List<string>();

        public long? MinBytes { get; set; }

        public long? MaxBytes { get; set; }

        public DateTime? ModifiedFrom { get; set; }

        public DateTime? ModifiedTo { get; set; }

        /// <summary>True while no criterion is set.</summary>
        public bool IsEmpty
        {
            get
            {
                return String.IsNullOrWhiteSpace(NameContains) && String.IsNullOrWhiteSpace(NameNotContains)
                    && String.IsNullOrWhiteSpace(PathContains) && Extensions.TrueForAll(String.IsNullOrWhiteSpace)
                    && !MinBytes.HasValue && !MaxBytes.HasValue && !ModifiedFrom.HasValue && !ModifiedTo.HasValue;
            }
        }
    }
}
