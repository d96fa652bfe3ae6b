// Stand-in for the HTML2PDF conversion service (https://online.pdfconverter.example/), which can't be had here.
// It takes Html2PdfWrapper.CreatePDF's form POST (data, license, plain), decodes the settings and renders the
// page with Debian's wkhtmltopdf, each setting handed on as the wkhtmltopdf switch of the same meaning.
// It stands in for the licence check too, and as such always refuses: a request with a licence key gets 403.
// It answers the GUI's update check (GET update.php?client=windows&version=X) too: the download address
// when the client's version is older than the newest one it was started with, else an empty body.
// Usage: mono ConversionService.exe <port> [<newest version> <download address>]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace brirelio.html2pdf.stubs
{
    class Program
    {
        /// <summary>
        /// Settings that are switches without a value, given when the setting is 1
        /// </summary>
        private static readonly Dictionary<string, string> Flags = new Dictionary<string, string>
        {
            { "grayscale", "--grayscale" }, { "lowquality", "--lowquality" }, { "printermode", "--print-media-type" },
            { "noscript", "--disable-javascript" }, { "noimages", "--no-images" }, { "nobackground", "--no-background" },
            { "nocompression", "--no-pdf-compression" }, { "noshrink", "--disable-smart-shrinking" },
            { "nolinks", "--disable-external-links" }, { "headerline", "--header-line" }, { "footerline", "--footer-line" },
            { "outline", "--outline" }, { "notocdots", "--disable-dotted-lines" }, { "notoclinks", "--disable-toc-links" }
        };
        /// <summary>
        /// Settings that are switches with their value
        /// </summary>
        private static readonly Dictionary<string, string> Values = new Dictionary<string, string>
        {
            { "pagesize", "--page-size" }, { "orientation", "--orientation" }, { "pagewidth", "--page-width" },
            { "pageheight", "--page-height" }, { "margin_top", "--margin-top" }, { "margin_bottom", "--margin-bottom" },
            { "margin_left", "--margin-left" }, { "margin_right", "--margin-right" }, { "title", "--title" },
            { "zoom", "--zoom" }, { "imagequality", "--image-quality" }, { "imagedpi", "--image-dpi" },
            { "minfontsize", "--minimum-font-size" }, { "user", "--username" }, { "password", "--password" },
            { "header", "--header-center" }, { "headerleft", "--header-left" }, { "headerright", "--header-right" },
            { "headerspacing", "--header-spacing" }, { "headerfont", "--header-font-name" },
            { "headerfontsize", "--header-font-size" }, { "htmlheader", "--header-html" },
            { "footer", "--footer-center" }, { "footerleft", "--footer-left" }, { "footerright", "--footer-right" },
            { "footerspacing", "--footer-spacing" }, { "footerfont", "--footer-font-name" },
            { "footerfontsize", "--footer-font-size" }, { "htmlfooter", "--footer-html" },
            { "outlinedepth", "--outline-depth" }, { "tocheadertext", "--toc-header-text" },
            { "toclevelindentation", "--toc-level-indentation" }, { "tocfontsizeshrink", "--toc-text-size-shrink" }
        };

        /// <summary>
        /// Newest client version and its download address
        /// </summary>
        private static Version Newest;
        private static string Download;

        static void Main(string[] args)
        {
            if (args.Length == 3)
            {
                Newest = new Version(args[1]);
                Download = args[2];
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                ThreadPool.QueueUserWorkItem(Handle, listener.GetContext());
            }
        }

        /// <summary>
        /// Answer one request
        /// </summary>
        /// <param name="state">Listener context</param>
        private static void Handle(object state)
        {
            var ctx = (HttpListenerContext)state;
            try
            {
                if (ctx.Request.HttpMethod == "GET")
                {
                    Version client;
                    bool older = Newest != null && Version.TryParse(ctx.Request.QueryString["version"], out client) && client < Newest;
                    Reply(ctx, 200, "OK", "text/plain", Encoding.UTF8.GetBytes(older ? Download : ""));
                    return;
                }
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                var form = HttpUtility.ParseQueryString(body);
                if (!string.IsNullOrEmpty(form["license"]))
                    Reply(ctx, 403, "License refused", "text/plain", Encoding.UTF8.GetBytes("The licence check refuses every key."));
                else
                    Convert(ctx, Decode(form["data"] ?? ""));
            }
            catch (Exception ex)
            {
                Reply(ctx, 500, "Conversion failed", "text/plain", Encoding.UTF8.GetBytes(ex.Message));
            }
        }

        /// <summary>
        /// Settings text ("$" + base64 or plain) to its key=value pairs
        /// </summary>
        /// <param name="data">Settings text</param>
        /// <returns>Settings</returns>
        private static Dictionary<string, string> Decode(string data)
        {
            if (data.StartsWith("$"))
                data = Encoding.Default.GetString(System.Convert.FromBase64String(data.Substring(1)));
            var settings = new Dictionary<string, string>();
            foreach (string line in data.Split('\n'))
            {
                string[] kv = line.Split(new[] { '=' }, 2);
                if (kv.Length == 2 && kv[1] != "")
                    settings[kv[0]] = kv[1];
            }
            return settings;
        }

        /// <summary>
        /// Render the page with wkhtmltopdf and answer the PDF
        /// </summary>
        /// <param name="ctx">Listener context</param>
        /// <param name="settings">Settings</param>
        private static void Convert(HttpListenerContext ctx, Dictionary<string, string> settings)
        {
            if (!settings.ContainsKey("url"))
            {
                Reply(ctx, 400, "No url", "text/plain", Encoding.UTF8.GetBytes("The settings hold no url."));
                return;
            }
            var page = new List<string>();
            var toc = new List<string>();
            foreach (var s in settings)
            {
                var target = s.Key.StartsWith("toc") || s.Key.StartsWith("notoc") ? toc : page;
                if (Flags.ContainsKey(s.Key) && s.Value == "1")
                    target.Add(Flags[s.Key]);
                else if (Values.ContainsKey(s.Key))
                    target.AddRange(new[] { Values[s.Key], s.Key == "pagesize" && s.Value == "CSE" ? "C5E" : s.Value });
                else if (s.Key.StartsWith("replace_"))
                    target.AddRange(new[] { "--replace", s.Key.Substring(8), s.Value });
            }
            var args = new List<string>(page);
            if (settings.ContainsKey("toc") && settings["toc"] == "1")
            {
                args.Add("toc");
                args.AddRange(toc);
            }
            string output = Path.GetTempFileName();
            args.AddRange(new[] { settings["url"], output });
            var psi = new ProcessStartInfo("wkhtmltopdf", string.Join(" ", args.Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")));
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            using (var p = Process.Start(psi))
            {
                string log = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode == 0)
                    Reply(ctx, 200, "OK", "application/pdf", File.ReadAllBytes(output));
                else
                {
                    string reason = string.Join(" ", log.Split('\r', '\n').Where(l => l.StartsWith("Error") || l.StartsWith("Exit with")));
                    Reply(ctx, 422, "Page could not be rendered: " + reason, "text/plain", Encoding.UTF8.GetBytes(reason));
                }
            }
            File.Delete(output);
        }

        /// <summary>
        /// Send the answer
        /// </summary>
        private static void Reply(HttpListenerContext ctx, int status, string description, string type, byte[] body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.StatusDescription = description;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }
}
