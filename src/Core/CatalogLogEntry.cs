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
                // The log stores UTC and is read back with Kind Utc, so it is shown in local time.
                DateTime local = TsUtc.Kind == DateTimeKind.Utc ? TsUtc.ToLocalTime() : TsUtc;
                return local.ToString(StringResources.lj());
            }
        }
    }
}
