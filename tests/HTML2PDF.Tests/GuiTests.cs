/*
 * Drives the Windows client in-process and checks what each feature leaves behind: files, registry
 * keys, requests and control texts. Open resets the per-user registry key to one saved language
 * before showing a window. Get and Call reach private controls and handlers by reflection. Work
 * replays the conversion without its dialogs, so tests set controls directly and read the stored
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using brirelio.html2pdf;
using Microsoft.Win32;
using Xunit;

namespace HTML2PDF.Tests
{
    public class GuiTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// The window as the program creates and loads it, for a user whose saved language is given
        /// </summary>
        private static GUI Open(string language)
        {
            // With false, DeleteSubKeyTree does not throw when the key is absent, so each window
            // starts from nothing but the saved language.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\HTML2PDF", false);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\HTML2PDF"))
                key.SetValue("language", language);
            var gui = new GUI();
            gui.Show();
            // Pumps the messages queued while showing, so the window's start-up work has run
            // before a test reads its controls.
            Application.DoEvents();
            return gui;
        }

        private static T Get<T>(GUI gui, string name)
        {
            // A wrong name makes GetField return null, and this line then throws
            // NullReferenceException.
            return (T)typeof(GUI).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gui);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // Matches on name and parameter count only, since null arguments leave no types to
            // pick an overload by; the first match wins.
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(o, args);
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// What HTML2PDF() does past its dialogs: the settings to the service, then the worker with output and addresses
        /// </summary>
        private static Exception Work(GUI gui, params string[] args)
        {
            // Settings must reach the service before the worker runs; the worker's Result is null
            // on success, else an exception.
            Assert.True((bool)Call(gui, "SettingsToService"));
            // The first argument is the output file or, in batch mode, the folder; the rest are
            // the addresses.
            var e = new DoWorkEventArgs(new List<string>(args));
            Call(gui, "html2pdfWorker_DoWork", null, e);
            return (Exception)e.Result;
        }

        [Fact]
        public void WindowOpensWithVersionTabsAndFlags()
        {
            using (GUI gui = Open("en"))
            {
                Assert.Matches(@"^HTML2PDF Client - Version \d+\.\d+", gui.Text);
                Assert.Equal(new[] { "HTML2PDF", "Settings", "License" }, new[] { Get<TabPage>(gui, "tMain").Text, Get<TabPage>(gui, "tSettings").Text, Get<TabPage>(gui, "tLicense").Text });
                Assert.NotNull(Get<PictureBox>(gui, "langDe").Image);
                Assert.NotNull(Get<PictureBox>(gui, "langEn").Image);
            }
        }

        [Fact]
        public void SingleModeSavesThePdfWhereTheDialogSaid()
        {
            using (GUI gui = Open("en"))
            {
                Button run = Get<Button>(gui, "bRun");
                // The run button stays disabled until an address is typed.
                Assert.False(run.Enabled);
                string url = ServiceFixture.Page("Single mode");
                Get<TextBox>(gui, "iUrl").Text = url;
                Assert.True(run.Enabled);
                string pdf = Path.GetTempFileName();
                Assert.Null(Work(gui, pdf, url));
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            }
        }

        [Fact]
        public void UnrenderablePageOrRefusedKeyComeBackAsTheError()
        {
            using (GUI gui = Open("en"))
            {
                string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                // The service status shows in the message in parentheses: 422 for a page that
                // cannot render, then 403 once a licence key is entered.
                Assert.Contains("(422)", Work(gui, pdf, "file:///nonexistent/page.html").Message);
                Get<TextBox>(gui, "iLicense").Text = "SOME-KEY";
                Assert.Contains("(403)", Work(gui, pdf, ServiceFixture.Page("Keyed")).Message);
                Assert.False(File.Exists(pdf));
            }
        }

        [Fact]
        public void BatchModeIsForLicensedUsersAndNamesEachPdfAfterItsAddress()
        {
            using (GUI gui = Open("en"))
            {
                // Batch mode is disabled without a licence, so the test checks it from code, which
                // Enabled does not prevent.
                Assert.False(Get<RadioButton>(gui, "iBatch").Enabled);
                Get<RadioButton>(gui, "iBatch").Checked = true;
                string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(dir);
                string a = ServiceFixture.Page("First"), b = ServiceFixture.Page("Second");
                Assert.Null(Work(gui, dir, a));
                Assert.Single(Directory.GetFiles(dir));
                Assert.Null(Work(gui, dir, a, b));
                foreach (string url in new[] { a, b })
                    Assert.Single(Directory.GetFiles(dir, "*" + Path.GetFileNameWithoutExtension(new Uri(url).LocalPath) + "_html.pdf"));
            }
        }

        [Fact]
        public void UnlicensedSettingsReachTheServiceAndComeBackOnTheNextStart()
        {
            GUI gui = Open("en");
            Get<ComboBox>(gui, "iOrientation").SelectedIndex = 1;
            Get<CheckBox>(gui, "iPrinterMode").Checked = true;
            Get<CheckBox>(gui, "iGrayScale").Checked = true;
            Get<ComboBox>(gui, "iPageSize").SelectedIndex = 5;
            Get<TextBox>(gui, "iTitle").Text = "Licensed only";
            Assert.True((bool)Call(gui, "SettingsToService"));
            string sent = Html2PdfWrapperTests.Decode(Get<Html2PdfWrapper>(gui, "Service").Settings);
            // Without a licence only part of the choices are sent: orientation, printer mode and
            // page size pass, grayscale and title are dropped, and the untouched zoom is not
            // written.
            Assert.Contains("orientation=Landscape\n", sent);
            Assert.Contains("printermode=1\n", sent);
            Assert.Contains("pagesize=A4\n", sent);
            Assert.DoesNotContain("grayscale", sent);
            Assert.DoesNotContain("title", sent);
            Assert.DoesNotContain("zoom", sent);
            gui.Close();
            // Made without Open, so the registry the first window left stays in place and the
            // choices must come back from it.
            gui = new GUI();
            gui.Show();
            Application.DoEvents();
            Assert.Equal(1, Get<ComboBox>(gui, "iOrientation").SelectedIndex);
            Assert.True(Get<CheckBox>(gui, "iPrinterMode").Checked);
            gui.Dispose();
        }

        [Fact]
        public void SavedLanguageShowsItsTexts()
        {
            using (GUI gui = Open("de"))
            {
                Assert.Equal("Einzelmodus:", Get<RadioButton>(gui, "iSingle").Text);
                // The status dialog translates its texts in its constructor, so German must be
                // loaded before the window creates it.
                Assert.Equal("Abbrechen", ((Button)typeof(StatusDialog).GetField("bCancel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Get<StatusDialog>(gui, "Status"))).Text);
            }
            // A second window in English proves the earlier German left nothing behind.
            using (GUI gui = Open("en"))
                Assert.Equal("Single mode:", Get<RadioButton>(gui, "iSingle").Text);
        }

        [Fact]
        public void UpdateCheckAsksTheUpdateAddressForThisVersion()
        {
            string uri;
            HttpListener listener = ServiceFixture.Listen(out uri);
            string saved = Environment.GetEnvironmentVariable("HTML2PDF_UPDATE_URI");
            // The update check asks the address in this variable; the old value is restored in
            // finally so later tests see an unchanged environment.
            Environment.SetEnvironmentVariable("HTML2PDF_UPDATE_URI", uri + "update.php");
            try
            {
                // Listening starts before the window opens, so the request sent at start-up is
                // caught.
                Task<HttpListenerContext> request = listener.GetContextAsync();
                using (GUI gui = Open("en"))
                {
                    Assert.True(request.Wait(10000));
                    // Closing the response lets the client's request finish with an empty body.
                    request.Result.Response.Close();
                    // The version is the title's last word, so a title ending "Version 1.2" must
                    // ask for version=1.2.
                    Assert.Equal("/update.php?client=windows&version=" + gui.Text.Substring(gui.Text.LastIndexOf(' ') + 1), request.Result.Request.RawUrl);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("HTML2PDF_UPDATE_URI", saved);
                listener.Stop();
            }
        }

        [Fact]
        public void BrowserAddonSwitchesWriteAndDeleteTheHostKeys()
        {
            const string ie = @"Software\Microsoft\Internet Explorer\";
            // Parent keys are created first so the add-on keys can be created under them.
            Registry.CurrentUser.CreateSubKey(ie + "MenuExt").Close();
            Registry.CurrentUser.CreateSubKey(ie + "Extensions").Close();
            using (GUI gui = Open("en"))
            {
                Get<RadioButton>(gui, "iCMEnabled").Checked = true;
                Get<RadioButton>(gui, "iMEnabled").Checked = true;
                using (RegistryKey cm = Registry.CurrentUser.OpenSubKey(ie + @"MenuExt\PDF Download"))
                    Assert.EndsWith("/html2pdf.html", (string)cm.GetValue(null));
                using (RegistryKey m = Registry.CurrentUser.OpenSubKey(ie + @"Extensions\{2b1b0395-9de8-480c-889f-406992290fca}"))
                    Assert.Equal("PDF Download", m.GetValue("MenuText"));
                Get<RadioButton>(gui, "iCMDisabled").Checked = true;
                Get<RadioButton>(gui, "iMDisabled").Checked = true;
                // Disabling must delete the keys outright; OpenSubKey returns null for a missing
                // key.
                Assert.Null(Registry.CurrentUser.OpenSubKey(ie + @"MenuExt\PDF Download"));
                Assert.Null(Registry.CurrentUser.OpenSubKey(ie + @"Extensions\{2b1b0395-9de8-480c-889f-406992290fca}"));
            }
        }

        [Fact]
        public void InternetExplorerAddonAnswersLicenceAndSettingsTheGuiSavedForIt()
        {
            using (GUI gui = Open("en"))
            {
                Get<ComboBox>(gui, "iOrientation").SelectedIndex = 1;
                Get<TextBox>(gui, "iLicense").Text = "SOME-KEY";
                // Calls the link handler that saves for Internet Explorer directly, with null
                // sender and arguments.
                Call(gui, "bSaveIE_LinkClicked", null, null);
            }
            // After the window is gone, the add-on answers from what was saved: the licence and
            // the encoded settings, tab-separated, with the requested page as url.
            string[] answer = new Html2PdfIE().HTML2PDF("http://example.test/page").Split('\t');
            Assert.Equal("SOME-KEY", answer[0]);
            string settings = Html2PdfWrapperTests.Decode(answer[1]);
            Assert.Contains("url=http://example.test/page\n", settings);
            Assert.Contains("orientation=Landscape\n", settings);
        }
    }
}
