using System;
using App.Resources;

namespace Catalog.Core
{
    /// <summary>One row of the activity log.</summary>
    public sealed class CatalogLogEntry
    {
        public long Id { get; set; }

        public DateTime TsUtc { get; set; }

        public string Action { get; set; }

        public string Path { get; set; }

        public string Level { get; set; }

        public string Detail { get; set; }

        public string TimeLocal
        {
            get
            {
                // Values read from the log have Kind Unspecified after parsing, so they are shown
                // unchanged, not shifted to local time.
                DateTime local = TsUtc.Kind == DateTimeKind.Utc ? TsUtc.ToLocalTime() : TsUtc;
                return local.ToString(StringResources.lj());
            }
        }
    }
}
