using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

// The tests share the application data folder, the activity log and the Localizer's language.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Catalog.Tests
{
    /// <summary>Points the application data folder (XDG_DATA_HOME under Mono) at a fresh
    /// temporary folder and makes temporary folders for the tests.</summary>
    internal static class TestEnv
    {
        public static void FreshAppData()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", NewFolder());
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "catalog-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Write(string root, string relativePath, int bytes)
        {
            string path = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[bytes]);
            return path;
        }

        /// <summary>A loopback port that nothing listens on at the moment.</summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint) listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
