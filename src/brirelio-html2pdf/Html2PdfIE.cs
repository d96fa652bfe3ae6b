/*
 * Exposes one URL-to-result call to COM through IHTML2PDFIE, backed by a per-instance
 * Html2PdfWrapper. Each call first reloads stored values from the current user's Software\HTML2PDF
 * registry key into the wrapper, then sets the URL. It then reads the wrapper's settings back and
 * asks it for a license string built from them. The result joins the two with a tab, or is null if
 * anything throws.
 */
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace brirelio.html2pdf
{
    /// <summary>
    /// Convert HTML to PDF
    /// </summary>
    [Guid("a50ace6a-77bb-4b86-bf25-12c894d3d86f")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), ComSourceInterfaces(typeof(IHTML2PDFIE))]
    public class Html2PdfIE : IHTML2PDFIE
    {
        /// <summary>
        /// File name regular expression A
        /// </summary>
        private static readonly Regex FNRXA = new Regex("[^a-z|0-9|_|-]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// File name regular expression B
        /// </summary>
        private static readonly Regex FNRXB = new Regex("_{2,}", RegexOptions.Compiled);
        /// <summary>
        /// HTML2PDF wrapper
        /// </summary>
        private Html2PdfWrapper Service = new Html2PdfWrapper();

        /// <summary>
        /// Convert URL to PDF
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>PDF result</returns>
        public string HTML2PDF(string url)
        {
            // Runs before the URL is set, so every call picks up current registry values.
            InitHTML2PDF();
            Service.Uri = url;
            try
            {
                string settings = Service.Settings;
                string license = Service.CreateLicenseString(settings);
                // A null license becomes empty, so the result then starts with a tab; license "L"
                // and settings "S" give "L\tS".
                return (license == null ? "" : license) + '\t' + settings;
            }
            catch(Exception)
            {
                // Callers tell failure apart from success only by this null.
                return null;
            }
        }

        /// <summary>
        /// Initialize
        /// </summary>
        private void InitHTML2PDF()
        {
            // A missing key leaves registryKey null; the exception from GetValue is swallowed and
            // the wrapper keeps its earlier values.
            try
            {
                // Read registry settings
                RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\HTML2PDF", false);
                string iesettings = (string)registryKey.GetValue("iesettings", null);
                if (iesettings != null)
                {
                    Service.Settings = iesettings;
                }
                // Not reached if reading or casting iesettings throws, so the license then also
                // stays unchanged.
                string license = (string)registryKey.GetValue("license", null);
                if (license != null)
                {
                    Service.License = license;
                }
            }
            catch(Exception) {}
        }
    }
}
