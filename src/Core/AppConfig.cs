using System;

namespace Catalog.Core
{
    /// <summary>User settings, stored as JSON by AppStorage.</summary>
    public sealed class AppConfig
    {
        public string LastRootDir { get; set; }

        public string LastTargetDir { get; set; }

        public bool IncludeHidden { get; set; }

        /// <summary>Scan depth; 0 means no limit.</summary>
        public int MaxDepth { get; set; }

        public bool KeepStructure { get; set; }

        /// <summary>"skip" or "rename", as the settings window writes them.</summary>
        public string DuplicatePolicy { get; set; } = "rename";

        /// <summary>"en", "zh" or "auto"; null means auto.</summary>
        public string Language { get; set; }

        public string LicenseKey { get; set; }

        public string LicenseEmail { get; set; }

        /// <summary>First start of the program, in UTC; set once by LicenseManager.</summary>
        public DateTime? TrialStartUtc { get; set; }

        /// <summary>Last time the licence server confirmed the key, in UTC.</summary>
        public DateTime? LicenseVerifiedUtc { get; set; }

        /// <summary>Product site that answers licence and update requests.</summary>
        public string ServerUrl { get; set; } = "https://tools.product.example";
    }
}
