/*
 * Decides whether export and copy may run, using the AppConfig fields for key, email, trial start
 * and last verification. GetLicenseStatus looks at a stored key first and counts trial days only
 * when no key is stored. ActivateKey, DeactivateLicense and TryRefreshLicense each send one
 * request through Ask, and they change the config only when the server accepts.
 * RefreshLicenseIfDue wraps the refresh so that its caller never sees an exception. Each change to
 * the config is saved at once through AppStorage.SaveConfig.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using Catalog.Core;

namespace Catalog.Engine
{
    /// <summary>Trial period and licence key. A key counts only after the licence server has
    /// confirmed it, and the confirmation must be renewed every 30 days.</summary>
    public static class LicenseManager
    {
        public enum LicenseStatus
        {
            Trial,
            TrialExpired,
            Licensed,
            GraceExpired
        }

        public sealed class LicenseState
        {
            public LicenseStatus Status { get; set; }

            public string Message { get; set; }

            /// <summary>True when export and copy may run.</summary>
            public bool IsAllowed { get; set; }
        }

        private const int TrialDays = 14;

        private const int VerifyDays = 30;

        /// <summary>The first start, stored (and saved) on the first call.</summary>
        public static DateTime GetTrialStart(AppConfig config)
        {
            // Saving at once fixes the start even if the program ends before any later save. A
            // config that already has a start is never changed here.
            if (!config.TrialStartUtc.HasValue)
            {
                config.TrialStartUtc = DateTime.UtcNow;
                AppStorage.SaveConfig(config);
            }
            return config.TrialStartUtc.Value;
        }

        public static LicenseState GetLicenseStatus(AppConfig config)
        {
            if (!String.IsNullOrWhiteSpace(config.LicenseKey))
            {
                // A null LicenseVerifiedUtc counts as DateTime.MinValue in SinceVerified, so a key
                // that was never verified lands in GraceExpired. While any key is stored, the
                // trial branch is never reached, even with trial days left.
                if (SinceVerified(config) <= TimeSpan.FromDays(VerifyDays))
                    return new LicenseState { Status = LicenseStatus.Licensed, IsAllowed = true,
                        Message = Localizer.Format("Lic_Licensed", config.LicenseEmail ?? string.Empty) };
                return new LicenseState { Status = LicenseStatus.GraceExpired, Message = Localizer.Get("Lic_GraceExpired") };
            }

            // Counts whole UTC calendar days. For a trial started on day D, day D+3 gives 14 - 3 =
            // 11 days left, and day D+14 gives 0, which is TrialExpired.
            int daysLeft = TrialDays - (DateTime.UtcNow.Date - GetTrialStart(config).Date).Days;
            if (daysLeft > 0)
                return new LicenseState { Status = LicenseStatus.Trial, IsAllowed = true,
                    Message = Localizer.Format("Lic_Trial", daysLeft) };
            return new LicenseState { Status = LicenseStatus.TrialExpired, Message = Localizer.Get("Lic_TrialExpired") };
        }

        public static bool IsLicensed(AppConfig config)
        {
            return GetLicenseStatus(config).IsAllowed;
        }

        /// <summary>A stable hash of this machine, e.g. 1A2B-3C4D-5E6F-7A8B.</summary>
        public static string GetDeviceFingerprint()
        {
            string source = Environment.MachineName + "|" + Environment.UserName + "|" + Environment.OSVersion;
            byte[] hash;
            using (var sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
            var sb = new StringBuilder();
            // Takes the first 8 of the 32 hash bytes as 16 upper-case hex digits, with a dash
            // after every 2 bytes. A different machine name, user or OS version string gives a
            // different fingerprint.
            for (int i = 0; i < 8; i++)
            {
                if (i > 0 && i % 2 == 0) sb.Append('-');
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        public static bool ActivateKey(AppConfig config, string key, string email, out string message)
        {
            // A blank key is refused by Ask before anything is sent.
            string trimmed = key?.Trim();
            // The config changes only after the server accepts. The trimmed key is stored, and the
            // email is stored as given.
            if (!Ask(config, "activate", trimmed, email, "Lic_Activated", out message))
                return false;
            config.LicenseKey = trimmed;
            config.LicenseEmail = email;
            config.LicenseVerifiedUtc = DateTime.UtcNow;
            AppStorage.SaveConfig(config);
            return true;
        }

        public static bool DeactivateLicense(AppConfig config, out string message)
        {
            if (!Ask(config, "deactivate", config.LicenseKey, config.LicenseEmail, "Lic_Released", out message))
                return false;
            // LicenseEmail and TrialStartUtc stay. After release, the status falls back to the
            // trial count from the first start, which may already be used up.
            config.LicenseKey = null;
            config.LicenseVerifiedUtc = null;
            AppStorage.SaveConfig(config);
            return true;
        }

        public static bool TryRefreshLicense(AppConfig config, out string message)
        {
            // A refusal keeps the key and the old LicenseVerifiedUtc, so the status turns to
            // GraceExpired once 30 days have passed since the last success.
            if (!Ask(config, "verify", config.LicenseKey, config.LicenseEmail, "Lic_Verified", out message))
                return false;
            config.LicenseVerifiedUtc = DateTime.UtcNow;
            AppStorage.SaveConfig(config);
            return true;
        }

        /// <summary>Verify a stored key last confirmed longer ago than the given hours. Never throws.</summary>
        public static void RefreshLicenseIfDue(AppConfig config, int hours)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(config.LicenseKey)) return;
                // With hours 24, a key verified 25 hours ago is checked and one verified 23 hours
                // ago is not.
                if (SinceVerified(config) <= TimeSpan.FromHours(hours)) return;
                string message;
                if (!TryRefreshLicense(config, out message))
                    Log.Warn("Licence refresh: " + message);
            }
            catch (Exception e)
            {
                Log.LogException("Licence refresh", e);
            }
        }

        private static TimeSpan SinceVerified(AppConfig config)
        {
            return DateTime.UtcNow - (config.LicenseVerifiedUtc ?? DateTime.MinValue);
        }

        /// <summary>POST key, email and machine to {ServerUrl}/catalog/license/{action}; the answer is
        /// JSON {"ok": bool, "message": text}. The server's message wins over the default one.</summary>
        private static bool Ask(AppConfig config, string action, string key, string email, string okKey, out string message)
        {
            if (String.IsNullOrWhiteSpace(key))
            {
                message = Localizer.Get("Lic_KeyRequired");
                return false;
            }
            Dictionary<string, object> answer;
            try
            {
                var fields = new NameValueCollection
                {
                    { "key", key }, { "email", email ?? string.Empty }, { "machine", GetDeviceFingerprint() }
                };
                using (var client = new WebClient())
                {
                    // TrimEnd stops a ServerUrl that ends in / from giving a double slash.
                    // WebClient throws on a non-success HTTP status, so that, a network error and
                    // JSON that cannot be read all reach the catch and give Lic_Unreachable.
                    byte[] body = client.UploadValues(config.ServerUrl.TrimEnd('/') + "/catalog/license/" + action, fields);
                    answer = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(body));
                }
            }
            catch (Exception e)
            {
                Log.LogException("Licence " + action, e);
                message = Localizer.Format("Lic_Unreachable", e.Message);
                return false;
            }

            object ok, text;
            // Only a JSON true counts as acceptance. "ok": "true", a 1 or a missing ok are all
            // refusals.
            bool accepted = answer != null && answer.TryGetValue("ok", out ok) && ok is bool && (bool) ok;
            // A non-empty server message is used on success and on refusal alike. Only without one
            // does the okKey text or Lic_Refused apply.
            message = answer != null && answer.TryGetValue("message", out text) && !String.IsNullOrEmpty(text as string)
                ? (string) text
                : Localizer.Get(accepted ? okKey : "Lic_Refused");
            return accepted;
        }
    }
}
