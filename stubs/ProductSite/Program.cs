// STAND-IN: a small replacement for the product site that Catalog asks for licences and updates.
// It is not the real site. It listens on 127.0.0.1 only; GET /catalog/version answers the version
// it was started with, every licence request (POST /catalog/license/...) is refused, anything else
// is 404. Usage: ProductSite.exe <port> <latest-version>
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace ProductSite
{
    public sealed class SiteServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _latestVersion;

        public SiteServer(int port, string latestVersion)
        {
            _latestVersion = latestVersion;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            int status = 200;
            string type = "text/plain", body;
            if (context.Request.HttpMethod == "GET" && path == "/catalog/version")
            {
                body = _latestVersion;
            }
            else if (context.Request.HttpMethod == "POST" && path.StartsWith("/catalog/license/", StringComparison.Ordinal))
            {
                type = "application/json";
                // The posted key, email and machine fields are never read, so every activate,
                // verify and deactivate call fails here. Because this message is non-empty,
                // LicenseManager.Ask shows it in place of the Lic_Refused text.
                body = "{\"ok\": false, \"message\": \"The stand-in licence server accepts no key.\"}";
            }
            else
            {
                status = 404;
                body = "not found";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = type + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: ProductSite.exe <port> <latest-version>");
                return 2;
            }
            using (new SiteServer(port, args[1]))
            {
                Console.WriteLine("Product site stand-in on http://127.0.0.1:" + port + "/ (latest version " + args[1] + ")");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
