using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace zalnerix.Tests
{
    // Starts the whitelist server's stand-in (stubs/whitelist) on port 80 with a fresh state folder;
    // /etc/hosts points whitelist.example at 127.0.0.1.
    public sealed class WhitelistStub : IDisposable
    {
        /// <summary>
        /// A random name under the temp folder, so each run starts from an empty state.
        /// </summary>
        readonly string state = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process server;

        public WhitelistStub()
        {
            Directory.CreateDirectory(state);
            // Resolved from the test binaries' folder, so this path depends on where the build
            // puts them.
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/whitelist");
            var start = new ProcessStartInfo("php", "-S 127.0.0.1:80 -t " + Path.GetFullPath(root));
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            start.EnvironmentVariables["WHITELIST_STATE"] = state;
            server = Process.Start(start);
            // Reading stderr asynchronously keeps the redirected pipe from filling up and stalling
            // the server.
            server.BeginErrorReadLine();
            // Waits at most 5 s for the server to take connections.
            for (int i = 0; i < 50 && !Listening(); i++) Thread.Sleep(100);
        }

        static bool Listening()
        {
            try
            {
                // Any accepted connection counts as listening, and it is closed at once.
                using (new TcpClient("127.0.0.1", 80)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public string Key(int id)
        {
            // Throws if keys.json does not exist yet, and gives null for an ID with no key.
            return (string)JObject.Parse(File.ReadAllText(Path.Combine(state, "keys.json")))[id.ToString()];
        }

        public string[] Whitelist()
        {
            return File.ReadAllLines(Path.Combine(state, "whitelist.txt"));
        }

        public void Dispose()
        {
            server.Kill();
            Directory.Delete(state, true);
        }
    }
}
