/*
 * Runs the command-line client as a separate process against the service fixture and checks its
 * exit codes, what reaches stdout and the PDFs it writes. A last test checks the exact form post
 * the wrapper sends. Cli runs the process for the first three tests, and MediaBox validates and
 * measures the PDFs they produce.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using brirelio.html2pdf;
using Microsoft.Win32;
using Xunit;

namespace HTML2PDF.Tests
{
    public class CliTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// Run the CLI: exit code and the bytes it wrote to stdout
        /// </summary>
        private static int Cli(string args, out byte[] stdout)
        {
            using (var p = ServiceFixture.Mono("CLI.exe", args))
            using (var ms = new MemoryStream())
            {
                // Stdout is drained before WaitForExit because a child that fills the pipe would
                // block and never exit.
                p.StandardOutput.BaseStream.CopyTo(ms);
                p.WaitForExit();
                stdout = ms.ToArray();
                return p.ExitCode;
            }
        }

        /// <summary>
        /// Page size of an intact PDF: its cross-reference table stands where startxref says
        /// </summary>
        private static string MediaBox(byte[] pdf)
        {
            // Code page 28591 is ISO-8859-1, which gives one char per byte, so character offsets
            // equal byte offsets and the startxref number can index the text.
            string text = Encoding.GetEncoding(28591).GetString(pdf);
            Assert.StartsWith("%PDF", text);
            // startxref gives the byte offset of the cross-reference table, so a PDF that is cut
            // short or has extra bytes ahead of it will not show xref there.
            Assert.Equal("xref", text.Substring(int.Parse(Regex.Match(text, @"startxref\s+(\d+)").Groups[1].Value), 4));
            // Accepts only whole-number boxes, so "/MediaBox [0 0 595.0 420.0]" comes back as
            // "595x420".
            return Regex.Match(text, @"/MediaBox \[0 0 (\d+)\.0+ (\d+)\.0+\]").Result("$1x$2");
        }

        [Fact]
        public void PageWithItsOptionsGoesToStdoutIntactWithOrWithoutQuiet()
        {
            byte[] stdout;
            // A - as output sends the PDF to stdout. A5 is 420 by 595 points, so landscape must
            // read 595x420, and the second run, without --quiet, must still give a clean portrait
            // 420x595.
            Assert.Equal(0, Cli(ServiceFixture.Page("Quarterly report") + " - --pagesize=A5 --orientation=Landscape --quiet", out stdout));
            Assert.Equal("595x420", MediaBox(stdout));
            Assert.Equal(0, Cli(ServiceFixture.Page("Greeted") + " - --pagesize=A5", out stdout));
            Assert.Equal("420x595", MediaBox(stdout));
        }

        [Fact]
        public void UsePreconfigMergesTheSettingsTheGuiSaved()
        {
            // Stores a wrapper's Settings text for Landscape A5 under the registry value that
            // --use-preconfig reads.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\HTML2PDF"))
                key.SetValue("settings", new Html2PdfWrapper { Orientation = Html2PdfWrapper.PageOrientation.Landscape, PageSize = Html2PdfWrapper.PageSizes.A5 }.Settings);
            string pdf = Path.GetTempFileName();
            byte[] stdout;
            // The command line's A4 replaces the saved A5 while the saved Landscape stays, giving
            // 842x595; because the PDF goes to a file, stdout must show orientation=Landscape.
            Assert.Equal(0, Cli(ServiceFixture.Page("Preconfig") + " \"" + pdf + "\" --use-preconfig --pagesize=A4", out stdout));
            Assert.Contains("orientation=Landscape", Encoding.UTF8.GetString(stdout));
            Assert.Equal("842x595", MediaBox(File.ReadAllBytes(pdf)));
        }

        [Fact]
        public void RefusedLicenseOrUnreachablePageEndsInExitCode1()
        {
            // A fresh name, so the closing File.Exists proves that neither failed run left a file.
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            byte[] stdout;
            Assert.Equal(1, Cli(ServiceFixture.Page("Licensed") + " \"" + pdf + "\" --license=ABC --quiet", out stdout));
            Assert.Contains("(403)", Encoding.UTF8.GetString(stdout));
            Assert.Equal(1, Cli("file:///nonexistent/page.html \"" + pdf + "\" --quiet", out stdout));
            Assert.False(File.Exists(pdf));
        }

        [Fact]
        public void CreatePdfPostsDataLicenseAndPlainAndSavesTheAnswer()
        {
            string uri;
            HttpListener listener = ServiceFixture.Listen(out uri);
            // The listener answers one request with a fake PDF and reports the method, content
            // type and body joined by spaces; the split below relies on none of them holding a
            // space.
            var request = Task.Run(() =>
            {
                HttpListenerContext ctx = listener.GetContext();
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                byte[] answer = Encoding.ASCII.GetBytes("%PDF-answer");
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
                return ctx.Request.HttpMethod + " " + ctx.Request.ContentType + " " + body;
            });
            // "short" is not a 40-character key, so the licence string is the key itself and the
            // form must carry it unchanged.
            var w = new Html2PdfWrapper("http://example.test/", "short");
            w.HttpWebServiceUri = uri;
            string fn = Path.GetTempFileName();
            Assert.Equal("%PDF-answer", Encoding.ASCII.GetString(w.CreatePDF(fn)));
            Assert.Equal("%PDF-answer", File.ReadAllText(fn));
            listener.Stop();
            string[] sent = request.Result.Split(' ');
            Assert.Equal("POST", sent[0]);
            Assert.Equal("application/x-www-form-urlencoded", sent[1]);
            var form = HttpUtility.ParseQueryString(sent[2]);
            Assert.Equal(w.Settings, form["data"]);
            Assert.Equal("short", form["license"]);
            Assert.Equal("1", form["plain"]);
        }
    }
}
