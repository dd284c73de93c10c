namespace Catalog.Core
{
    /// <summary>Outcome of one copy run.</summary>
    public sealed class CopyResult
    {
        public int TotalCount { get; set; }

        public int SuccessCount { get; set; }

        public int SkipCount { get; set; }

        public int FailCount { get; set; }

        public bool Canceled { get; set; }

        /// <summary>Localized summary for the status line.</summary>
        public string Message { get; set; }
    }
}
