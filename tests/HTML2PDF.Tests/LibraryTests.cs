/*
 * Unit-tests the static language table and the wrapper's settings text and licence string without
 * any server. LanguageManager keeps one process-wide table, so each of its tests reloads it first.
 * The assembly-wide attribute turns off parallel runs, so tests sharing that table or the user's
 * registry key cannot interleave.
 */
using System;
using System.IO;
using System.Text;
using brirelio.html2pdf;
using brirelio.Tools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HTML2PDF.Tests
{
    public class LanguageManagerTests
    {
        [Fact]
        public void LoadStringReadsIdTextPairsAndSkipsBlankLinesAndComments()
        {
            // Blank lines and lines starting with ; are skipped, and each pair is an id line then
            // its text, with CRLF as well as LF. "Orphan" has no text after it, so only two
            // entries are stored and its id comes back.
            LanguageManager.LoadString("; comment\nSave PDF as\nPDF speichern unter\n\nCancel\r\nAbbrechen\r\n; Error\n\nOrphan\n", "de");
            Assert.Equal("de", LanguageManager.Language);
            Assert.Equal("PDF speichern unter", LanguageManager.GetText("Save PDF as"));
            Assert.Equal("Abbrechen", LanguageManager.GetText("Cancel"));
            Assert.Equal("Orphan", LanguageManager.GetText("Orphan"));
            Assert.Equal(2, LanguageManager.Text.Count);
        }

        [Fact]
        public void GetTextFillsPlaceholdersAndBreaksLines()
        {
            LanguageManager.LoadString("{0} of {1}\\n\n{1} von {0}\\nfertig\n\nUntranslated\n?\n", "de");
            // A literal \n in a text becomes CRLF, and the text fills {0} and {1} in its own
            // order: with 1 and "2", "{1} von {0}" gives "2 von 1"; a null argument fills with
            // nothing.
            Assert.Equal("2 von 1\r\nfertig", LanguageManager.GetText("{0} of {1}\\n", new object[] { 1, "2" }));
            Assert.Equal(" von 1\r\nfertig", LanguageManager.GetText("{0} of {1}\\n", new object[] { 1, null }));
            // The pair Untranslated / ? yields the id, so a text of ? counts as untranslated.
            Assert.Equal("Untranslated", LanguageManager.GetText("Untranslated"));
        }

        [Fact]
        public void LoadFileWithoutFileLeavesTextsAsTheirIds()
        {
            // A missing file still sets the language but leaves the table empty, so every id is
            // its own text.
            LanguageManager.LoadFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lmt"), "xx");
            Assert.Equal("xx", LanguageManager.Language);
            Assert.Empty(LanguageManager.Text);
            Assert.Equal("Cancel", LanguageManager.GetText("Cancel"));
        }
    }

    public class Html2PdfWrapperTests
    {
        /// <summary>
        /// Settings text is "$" then base64 of the key=value lines in the system's default
        /// encoding; this returns those lines.
        /// </summary>
        internal static string Decode(string settings)
        {
            Assert.StartsWith("$", settings);
            return Encoding.Default.GetString(Convert.FromBase64String(settings.Substring(1)));
        }

        [Fact]
        public void SettingsTextIsWrittenAndReadBack()
        {
            var w = new Html2PdfWrapper("http://example.test/page", null);
            w.Orientation = Html2PdfWrapper.PageOrientation.Landscape;
            w.PageSize = Html2PdfWrapper.PageSizes.Letter;
            w.Margin = new Html2PdfMargin(1, 2, 3, 4);
            w.Title = "A title";
            w.GrayScale = true;
            w.Forms = false;
            w.Zoom = 1.5f;
            w.Replace["foo"] = "bar";
            w.Permissions.Add(Html2PdfWrapper.Permission.All);
            w.Permissions.Add(Html2PdfWrapper.Permission.Printing);
            w.OwnerPassword = "secret";
            // Reading back through the three-argument constructor takes the address from the
            // settings even though the first argument is null.
            var r = new Html2PdfWrapper(null, null, w.Settings);
            Assert.Equal("http://example.test/page", r.Uri);
            Assert.Equal(Html2PdfWrapper.PageOrientation.Landscape, r.Orientation);
            Assert.Equal(Html2PdfWrapper.PageSizes.Letter, r.PageSize);
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { r.Margin.Top, r.Margin.Bottom, r.Margin.Left, r.Margin.Right });
            Assert.Equal("A title", r.Title);
            Assert.True(r.GrayScale);
            Assert.False(r.Forms);
            Assert.Equal(1.5f, r.Zoom);
            Assert.Equal("bar", r.Replace["foo"]);
            Assert.Equal(new[] { Html2PdfWrapper.Permission.All, Html2PdfWrapper.Permission.Printing }, r.Permissions.ToArray());
            Assert.Equal("secret", r.OwnerPassword);
            // Writing the read-back wrapper again yields the same lines, so nothing is lost or
            // reordered.
            Assert.Equal(Decode(w.Settings), Decode(r.Settings));
        }

        [Fact]
        public void PermissionsAreWrittenOnlyWithAPassword()
        {
            var w = new Html2PdfWrapper();
            w.Permissions.Add(Html2PdfWrapper.Permission.Printing);
            // Permissions are left out while no password is set, and appear as permission_Name=1
            // once the user password is set.
            Assert.DoesNotContain("permission", Decode(w.Settings));
            w.UserPassword = "pw";
            Assert.Contains("permission_Printing=1\n", Decode(w.Settings));
        }

        [Fact]
        public void LicenseStringOfA40CharacterKeySignsTheData()
        {
            // A 40-character key yields two lowercase 40-digit hex parts joined by -; the first
            // stays the same for other data, while the second changes with it.
            var w = new Html2PdfWrapper(null, new string('k', 40));
            string[] a = w.CreateLicenseString("data a").Split('-');
            string[] b = w.CreateLicenseString("data b").Split('-');
            Assert.Equal(2, a.Length);
            Assert.Matches("^[0-9a-f]{40}$", a[0]);
            Assert.Matches("^[0-9a-f]{40}$", a[1]);
            Assert.Equal(a[0], b[0]);
            Assert.NotEqual(a[1], b[1]);
        }

        [Fact]
        public void LicenseStringOfAFreeLicenseOtherKeyOrNone()
        {
            var w = new Html2PdfWrapper();
            // No key or an empty one gives null, any other key comes back unchanged, and a chosen
            // free licence is sent by its lowercase name instead.
            Assert.Null(w.CreateLicenseString("data"));
            w.License = "";
            Assert.Null(w.CreateLicenseString("data"));
            w.License = "short";
            Assert.Equal("short", w.CreateLicenseString("data"));
            w.FreeLicense = Html2PdfWrapper.FreeLicenses.WordPress;
            Assert.Equal("wordpress", w.CreateLicenseString("data"));
        }
    }
}
