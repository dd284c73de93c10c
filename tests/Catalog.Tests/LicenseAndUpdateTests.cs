/*
 * Checks trial, licence and update handling against a SiteServer that runs on a free loopback port
 * for each test and reports 9.9.9 as the latest version. LicenseManager takes the AppConfig
 * directly, with ServerUrl pointing at that server. UpdateService.Check reads its settings from
 * the saved config instead, so the update test saves a config before each check. Dispose stops the
 * server after every test.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Catalog.Core;
using Catalog.Engine;
using ProductSite;
using Xunit;

namespace Catalog.Tests
{
    /// <summary>Trial, licence and update check, against the product-site stand-in on loopback.</summary>
    public class LicenseAndUpdateTests : IDisposable
    {
        /// <summary>
        /// Nothing listened on this port when it was chosen, and SiteServer binds it in the
        /// constructor.
        /// </summary>
        private readonly int _port = TestEnv.FreePort();
        private readonly SiteServer _site;
        private readonly AppConfig _config;

        public LicenseAndUpdateTests()
        {
            TestEnv.FreshAppData();
            Localizer.SetLanguage("en");
            _site = new SiteServer(_port, "9.9.9");
            _config = new AppConfig { ServerUrl = "http://127.0.0.1:" + _port };
        }

        public void Dispose()
        {
            _site.Dispose();
        }

        [Fact]
        public void NewConfigIsInItsTrial()
        {
            // Reading the status of a config with no trial start begins the trial and saves the
            // config.
            var state = LicenseManager.GetLicenseStatus(_config);

            Assert.Equal(LicenseManager.LicenseStatus.Trial, state.Status);
            Assert.True(state.IsAllowed);
            Assert.Equal("Trial: 14 days left", state.Message);
            // The saved start is converted to UTC and compared through the "s" format, which means
            // one-second precision.
            Assert.Equal(_config.TrialStartUtc.Value.ToString("s"), AppStorage.LoadConfig().TrialStartUtc.Value.ToUniversalTime().ToString("s"));
        }

        [Fact]
        public void ExpiredTrialAndStaleVerificationAreRefused()
        {
            // 15 days is past the 14-day trial that a new config reports.
            _config.TrialStartUtc = DateTime.UtcNow.AddDays(-15);
            Assert.Equal(LicenseManager.LicenseStatus.TrialExpired, LicenseManager.GetLicenseStatus(_config).Status);
            Assert.False(LicenseManager.IsLicensed(_config));

            _config.LicenseKey = "stored";
            // A stored key last verified 31 days ago is refused, while one verified 29 days ago is
            // accepted below, so the grace limit lies between the two.
            _config.LicenseVerifiedUtc = DateTime.UtcNow.AddDays(-31);
            var state = LicenseManager.GetLicenseStatus(_config);
            Assert.Equal(LicenseManager.LicenseStatus.GraceExpired, state.Status);
            Assert.False(state.IsAllowed);

            _config.LicenseVerifiedUtc = DateTime.UtcNow.AddDays(-29);
            Assert.True(LicenseManager.IsLicensed(_config));
        }

        [Fact]
        public void BlankKeyFailsWithoutARequest()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Points the licence server at a listener that never accepts, so any attempted request
            // would show up as a pending connection.
            _config.ServerUrl = "http://127.0.0.1:" + ((IPEndPoint) listener.LocalEndpoint).Port;
            string message;

            // A key made only of spaces counts as blank.
            bool ok = LicenseManager.ActivateKey(_config, "  ", "a@example.com", out message);

            Assert.False(ok);
            Assert.Equal("Enter a licence key.", message);
            Assert.False(listener.Pending());
            listener.Stop();
        }

        [Fact]
        public void ServerRefusalStoresNothing()
        {
            string message;
            Assert.False(LicenseManager.ActivateKey(_config, "ABCD-1234-EFGH-5678", "a@example.com", out message));
            Assert.Equal("The stand-in licence server accepts no key.", message);
            Assert.Null(_config.LicenseKey);
            Assert.Null(_config.LicenseVerifiedUtc);

            _config.LicenseKey = "stored";
            _config.LicenseVerifiedUtc = DateTime.UtcNow.AddDays(-2);
            DateTime? verified = _config.LicenseVerifiedUtc;
            // Deactivation and the refresh also reach the refusing server, and neither may clear
            // the stored key or change its verification time.
            Assert.False(LicenseManager.DeactivateLicense(_config, out message));
            LicenseManager.RefreshLicenseIfDue(_config, 24);
            Assert.Equal("stored", _config.LicenseKey);
            Assert.Equal(verified, _config.LicenseVerifiedUtc);
        }

        [Fact]
        public void UnreachableServerIsReported()
        {
            // Nothing listens on this port, so the connection fails.
            _config.ServerUrl = "http://127.0.0.1:" + TestEnv.FreePort();
            string message;

            Assert.False(LicenseManager.ActivateKey(_config, "ABCD", null, out message));
            Assert.StartsWith("The licence server cannot be reached: ", message);
        }

        [Fact]
        public void UpdateCheckComparesVersions()
        {
            // Check takes no arguments, so the ServerUrl has to come from the saved config.
            AppStorage.SaveConfig(_config);
            var newer = UpdateService.Check();
            Assert.False(newer.Failed());
            Assert.True(newer.IsNewer());
            Assert.Equal("9.9.9", newer.GetLatestVersion());

            int samePort = TestEnv.FreePort();
            // Starts a second server that reports the running version, so the check finds nothing
            // newer.
            using (new SiteServer(samePort, UpdateService.GetCurrentVersion()))
            {
                AppStorage.SaveConfig(new AppConfig { ServerUrl = "http://127.0.0.1:" + samePort });
                var same = UpdateService.Check();
                Assert.False(same.Failed());
                Assert.False(same.IsNewer());
            }

            // With no server on the port, the check returns a failed result instead of throwing.
            AppStorage.SaveConfig(new AppConfig { ServerUrl = "http://127.0.0.1:" + TestEnv.FreePort() });
            Assert.True(UpdateService.Check().Failed());
        }
    }
}
