using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;

namespace HTML2PDF.Tests
{
    /// <summary>
    /// Starts the conversion service stand-in on a free port and points the client at it;
    /// keeps the user's saved settings (Software\HTML2PDF) from the tests
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// The output folder, where ConversionService.exe is expected.
        /// </summary>
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Process service;
        private readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public ServiceFixture()
        {
            // The values are copied before any test deletes the key, so Dispose can write them
            // back.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\HTML2PDF"))
                foreach (string name in key.GetValueNames())
                    saved[name] = key.GetValue(name);
            string uri = FreeAddress();
            service = Mono("ConversionService.exe", new Uri(uri).Port.ToString());
            // Blocks until the service prints its first line, so no request is sent before it
            // answers.
            service.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("HTML2PDF_SERVICE_URI", uri);
            Environment.SetEnvironmentVariable("HTML2PDF_UPDATE_URI", uri + "update.php");
        }

        /// <summary>
        /// http://127.0.0.1:PORT/ on a port that is free
        /// </summary>
        public static string FreeAddress()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            // Port 0 lets the system pick a free port, which is read back before the listener
            // stops.
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// A test's own listener on a free address, to see what the client sends
        /// </summary>
        public static HttpListener Listen(out string uri)
        {
            uri = FreeAddress();
            var listener = new HttpListener();
            listener.Prefixes.Add(uri);
            listener.Start();
            return listener;
        }

        /// <summary>
        /// Start a program of the output folder under mono
        /// </summary>
        public static Process Mono(string exe, string args)
        {
            // The path is quoted so a folder name with spaces stays one argument.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, exe) + "\" " + args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            return Process.Start(psi);
        }

        /// <summary>
        /// A page of our own, as a file:// address
        /// </summary>
        public static string Page(string text)
        {
            string fn = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".html");
            File.WriteAllText(fn, "<html><body><h1>" + text + "</h1></body></html>");
            return new Uri(fn).AbsoluteUri;
        }

        public void Dispose()
        {
            service.Kill();
            // Values the tests added go away with the key. Only the saved ones are written back.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\HTML2PDF", false);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\HTML2PDF"))
                foreach (var value in saved)
                    key.SetValue(value.Key, value.Value);
        }
    }
}
