using System;
using System.Net;

namespace Catalog.Engine
{
    /// <summary>Compares this program's version with the latest one that the product site names.</summary>
    public static class UpdateService
    {
        public sealed class UpdateResult
        {
            private readonly string _current;
            private readonly string _latest;

            public UpdateResult(string current, string latest)
            {
                _current = current;
                _latest = latest;
            }

            /// <summary>True when the site could not be reached or its answer is no version.</summary>
            public bool Failed()
            {
                Version v;
                return !Version.TryParse(_latest ?? string.Empty, out v);
            }

            public bool IsNewer()
            {
                return !Failed() && Version.Parse(_latest) > Version.Parse(_current);
            }

            public string GetLatestVersion()
            {
                return _latest;
            }

            public string GetCurrentVersion()
            {
                return _current;
            }
        }

        /// <summary>Major.Minor.Build of this program.</summary>
        public static string GetCurrentVersion()
        {
            Version v = typeof(UpdateService).Assembly.GetName().Version;
            return v.Major + "." + v.Minor + "." + v.Build;
        }

        /// <summary>GET {ServerUrl}/catalog/version, which answers the latest version as text.</summary>
        public static UpdateResult Check()
        {
            string latest = null;
            try
            {
                using (var client = new WebClient())
                    latest = client.DownloadString(AppStorage.LoadConfig().ServerUrl.TrimEnd('/') + "/catalog/version").Trim();
            }
            catch (Exception e)
            {
                Log.LogException("Update check", e);
            }
            return new UpdateResult(GetCurrentVersion(), latest);
        }
    }
}
