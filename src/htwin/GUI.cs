/*
 * Drives the main window. It seeds conversion defaults into one shared Html2PdfWrapper and
 * restores saved options from the current user's registry key Software\HTML2PDF. It copies options
 * both ways between the controls and that wrapper: SettingsToService pushes the controls into the
 * wrapper, forcing fixed values for gated options unless the license text has the expected length,
 * and SettingsFromService does the reverse. Get PDF validates through SettingsToService, collects
 * an output target plus URLs and hands them to a BackgroundWorker, which calls CreatePDF once per
 * URL while a StatusDialog is shown in place of the hidden form. Closing, switching language or
 * saving add-on settings writes the wrapper's Settings string back to the registry, and a second
 * worker checks for updates once loading has finished.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using brirelio.Tools;
using System.Diagnostics;

namespace brirelio.html2pdf
{
    public partial class GUI : Form
    {
        /// <summary>
        /// Filename replacement regex
        /// </summary>
        private static readonly Regex FNRX = new Regex(@"[^a-z|0-9|_|-]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Service
        /// </summary>
        private Html2PdfWrapper Service = new Html2PdfWrapper();
        /// <summary>
        /// Status dialog
        /// </summary>
        private StatusDialog Status;
        /// <summary>
        /// Last window state
        /// </summary>
        private FormWindowState LastWindowState;
        /// <summary>
        /// Startup?
        /// </summary>
        private bool Startup = true;

        /// <summary>
        /// Contructor
        /// </summary>
        public GUI()
        {
            InitializeComponent();
            // The version suffix is appended after InitializeComponent, so it follows the
            // designer's window title.
            this.Text += " - Version " + Properties.Resources.Version;
        }

        /// <summary>
        /// Licensed?
        /// </summary>
        private bool Licensed
        {
            get
            {
                // Licensing is judged by length alone: text of exactly 40 characters (2 * 20)
                // counts as licensed, and any other length, including empty, does not. The content
                // of the key is not checked here. The gating in SettingsToService and the enabling
                // of controls in iLicense_TextChanged both read this value.
                return iLicense.Text.Length == 2 * 20;
            }
        }

        /// <summary>
        /// Application path
        /// </summary>
        private string AppPath
        {
            // This is the directory of the running assembly. The Internet Explorer menu
            // registrations store an absolute file URL to html2pdf.html in this folder, so entries
            // written earlier keep pointing at the folder that was current when they were created.
            get { return Path.GetDirectoryName(Path.GetFullPath(Assembly.GetExecutingAssembly().Location)); }
        }

        /// <summary>
        /// Translate text
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns>Translated text</returns>
        private string Txt(string text)
        {
            // Shorthand for lookups that need no extra data; it passes null as the data array.
            return Txt(text, null);
        }

        /// <summary>
        /// Translate text
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="data">Data</param>
        /// <returns>Translated text</returns>
        private string Txt(string text, object[] data)
        {
            // Every visible string goes through LanguageManager.GetText, so the language loaded in
            // GUI_Load decides what appears on screen. The data array is passed on unchanged.
            return LanguageManager.GetText(text, data);
        }

        /// <summary>
        /// On load dialog
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void GUI_Load(object sender, EventArgs e)
        {
            // Default values
            iOrientation.SelectedIndex = 0;
            // Defaults are seeded before the registry load, so stored settings can override them.
            // Index 4 of iPageSize is A4 and index 0 of iOrientation is Portrait, following the
            // designer's item order.
            iPageSize.SelectedIndex = 4;
            // Each margin starts at 20 on all four sides. The designer labels these boxes in mm.
            iMarginTop.Value = 20;
            iMarginBottom.Value = 20;
            iMarginLeft.Value = 20;
            iMarginRight.Value = 20;
            iTocIndentation.Value = 2;
            // These wrapper defaults match the designer's control defaults (image quality 94,
            // minimum font 5, TOC shrink 0.8, outline depth 4). Wrapper and controls therefore
            // agree on a first run with no stored settings.
            Service.ImageQuality = 94;
            // The label is filled by hand because setting the wrapper property does not raise the
            // track bar's ValueChanged event.
            lQuality.Text = Service.ImageQuality.ToString();
            Service.MinFontSize = 5;
            Service.TocFontSizeShrink = .8f;
            Service.OutlineDepth = 4;
            Service.HeaderFontSize = 5;
            Service.FooterFontSize = 5;
            Service.Zoom = 1;
            // Margin starts as a non-null object, so SettingsFromService can read its four sides
            // when no stored settings replace it.
            Service.Margin = new Html2PdfMargin();
            // Load last settings
            try
            {
                // The key is opened read-only. If it does not exist, OpenSubKey returns null and
                // the next line throws. The empty catch absorbs that, so the seeded defaults stay
                // and SettingsFromService is skipped.
                RegistryKey rkHKCU = Registry.CurrentUser.OpenSubKey("Software\\HTML2PDF", false);
                string o = rkHKCU.GetValue("settings") as string;
                // The wrapper's Settings string round-trips with SaveSettings, which writes the
                // same property. The license and the language are separate registry values.
                if (o != null) Service.Settings = o;
                o = rkHKCU.GetValue("license") as string;
                if (o != null) Service.License = o;
                o = rkHKCU.GetValue("language") as string;
                // Loading a stored language makes LanguageManager.Language non-null, which skips
                // the culture fallback further down.
                if (o != null) LanguageManager.LoadText(o);
                rkHKCU.Close();
                // This pushes the loaded values into the controls. Any exception inside this block
                // ends it silently and leaves the remaining steps undone.
                SettingsFromService();
            }
            catch (Exception) { }
            // Additional checks
            CMEnabled();
            // This call and the CMEnabled call before it set the two Internet Explorer add-on
            // radio groups from what the registry actually holds, not from the stored settings
            // string.
            MEnabled();
            // The handler is invoked by hand because gating must run even when iLicense.Text never
            // changed. With an empty key it disables the gated groups and shows the lLimited
            // notice.
            iLicense_TextChanged(null, null);
            if (LanguageManager.Language == null)
            {
                // With no stored language, the three German-speaking culture names get "de". Every
                // other culture name, including the empty invariant name, gets "en".
                switch (System.Globalization.CultureInfo.CurrentCulture.Name)
                {
                    case "de-DE":
                    case "de-AT":
                    case "de-CH":
                        LanguageManager.LoadText("de");
                        break;
                    default:
                        LanguageManager.LoadText("en");
                        break;
                }
            }
            // Controls
            Status = new StatusDialog();
            // A single StatusDialog is created for the form and reused by every conversion run.
            // Its cancel event is routed to the conversion worker.
            Status.ProgressCanceled += new StatusDialog.ProgressCanceledDelegate(Status_ProgressCanceled);
            // Translate
            iSingle.Text = Txt("Single mode:");
            label45.Text = Txt("F.e.: http://www.news.de");
            label46.Text = Txt("(one web address per line)");
            iBatch.Text = Txt("Batch mode:");
            bRun.Text = Txt("Get PDF");
            fbd.Description = Txt("Output folder");
            sfd.Title = Txt("Save PDF as");
            sfd.Filter = Txt("PDF files (*.pdf)|*.pdf");
            tSettings.Text = Txt("Settings");
            tSetGeneral.Text = Txt("General");
            gQuality.Text = Txt("Quality / Compression / Performance");
            iLowQuality.Text = Txt("Low quality");
            iNoCompression.Text = Txt("No compression");
            iOptimizeForWeb.Text = Txt("Optimize for fast web view");
            iGrayScale.Text = Txt("Grayscale");
            iNoShrink.Text = Txt("No intelligent image shrinking");
            label2.Text = Txt("Image quality:");
            label3.Text = Txt("Image Dpi:");
            label4.Text = Txt("Zoom factor:");
            label5.Text = Txt("Minimum font size:");
            gFeatures.Text = Txt("Special features");
            iNoJavaScript.Text = Txt("No JavaScript interpreter");
            iNoLinks.Text = Txt("No links");
            iForms.Text = Txt("PDF forms");
            iPrinterMode.Text = Txt("Use print media CSS");
            tSetMeta.Text = Txt("Meta");
            gMeta.Text = Txt("Meta information");
            label6.Text = Txt("Title:");
            label7.Text = Txt("Author:");
            label8.Text = Txt("Subject:");
            label9.Text = Txt("Keywords:");
            tSetHeader.Text = Txt("Header");
            gHeader.Text = Txt("Header information");
            label10.Text = Txt("Center text:");
            label11.Text = Txt("Left text:");
            label12.Text = Txt("Right text:");
            iHeaderLine.Text = Txt("Print a header line");
            // The header spacing and footer spacing labels use the same lookup key, so both show
            // the same translated text.
            label13.Text = Txt("Header spacing:");
            label14.Text = Txt("Font name:");
            label15.Text = Txt("Font size:");
            tSetFooter.Text = Txt("Footer");
            gFooter.Text = Txt("Footer information");
            label23.Text = Txt("Center text:");
            label22.Text = Txt("Left text:");
            label21.Text = Txt("Right text:");
            iFooterLine.Text = Txt("Print a footer line");
            label20.Text = Txt("Header spacing:");
            label19.Text = Txt("Font name:");
            label18.Text = Txt("Font size:");
            tSetPage.Text = Txt("Page");
            gPageFormat.Text = Txt("Page format");
            label24.Text = Txt("Orientation:");
            // Items are replaced in place, so their positions stay the same; SettingsToService
            // maps orientation by position.
            iOrientation.Items[0] = Txt("Portrait");
            iOrientation.Items[1] = Txt("Landscape");
            gMargins.Text = Txt("Margins");
            label25.Text = Txt("Top:");
            label26.Text = Txt("Bottom:");
            label27.Text = Txt("Left:");
            label28.Text = Txt("Right:");
            gPageSize.Text = Txt("Page size");
            label16.Text = Txt("Page size:");
            tSetToc.Text = Txt("Toc");
            gToc.Text = Txt("Table of contents");
            iToc.Text = Txt("Create table of contents");
            iNoTocBack.Text = Txt("No toc back links");
            iNoTocLinks.Text = Txt("No toc links");
            iNoTocDotted.Text = Txt("No toc dotted lines");
            label17.Text = Txt("Headline:");
            label29.Text = Txt("Level indentation:");
            label30.Text = Txt("Level font shrink factor:");
            gOutline.Text = Txt("Outline");
            iOutline.Text = Txt("Create an outline");
            label31.Text = Txt("Outline depth:");
            tSetPermission.Text = Txt("Permissions");
            gPassword.Text = Txt("Passwords");
            label39.Text = Txt("Owner password:");
            label40.Text = Txt("User password:");
            gPermission.Text = Txt("Permissions");
            iPrinting.Text = Txt("Printing");
            iDegradedPrinting.Text = Txt("Degraded printing");
            iModifyContents.Text = Txt("Modify contents");
            iAssembly.Text = Txt("Assembly");
            iCopyContents.Text = Txt("Copy contents");
            iScreenReaders.Text = Txt("Screen readers");
            iModifyAnnotations.Text = Txt("Modify annotations");
            iFillIn.Text = Txt("Fill in");
            iAllFeatures.Text = Txt("All features");
            tAddon.Text = Txt("Browser Addon");
            gIeSettings.Text = Txt("Internet Explorer Addon settings");
            bSaveIE.Text = Txt("Save current settings for the Browser Addons");
            gCMAddon.Text = Txt("Context menu add-on");
            label41.Text = Txt("Context menu:");
            iCMEnabled.Text = Txt("Enabled");
            iCMDisabled.Text = Txt("Disabled");
            gMAddon.Text = Txt("Extras menu add-on");
            label42.Text = Txt("Extras menu:");
            iMEnabled.Text = Txt("Enabled");
            iMDisabled.Text = Txt("Disabled");
            gChromeSettings.Text = Txt("Google Chrome Addon settings");
            label43.Text = Txt("Note: The Google Chrome plugin doesn't support licensed features.");
            bGCInstall.Text = Txt("Get the Google Chrome plugin");
            gSafariSettings.Text = Txt("Safari Addon settings");
            label44.Text = Txt("Note: Settings are done within the Safari browser settings.");
            bSafariInstall.Text = Txt("Get the Safari plugin");
            tLicense.Text = Txt("License");
            label1.Text = Txt("License key:");
            bPricing.Text = Txt("Check HTML2PDF pricing now");
            lLimited.Text = Txt("Note: Most options are only available with a valid license key!");
            iLicenseInfo.Text = Txt(@"You don't own a license yet? Visit the 'Check HTML2PDF pricing now' link at the bottom.\n\nYou may use HTML2PDF for free as long as you want without any warranty and limited options.");
            // Startup
            Startup = false;
            // Startup is cleared before the update check begins. The check runs on its own worker,
            // so a slow network does not hold up the window.
            updateWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Form closing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void HTML2PDF_GUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog's CloseWin flag is set before Close is called on it, because the dialog
            // is shut down together with the main form.
            Status.CloseWin = true;
            Status.Close();
            // Controls are copied into the wrapper without message boxes, and the return value is
            // ignored. The current control state is therefore saved even if validation found
            // errors.
            SettingsToService(false);
            SaveSettings(false);
        }

        /// <summary>
        /// Save settings
        /// </summary>
        /// <param name="ieSettings">IE settings?</param>
        private void SaveSettings(bool ieSettings)
        {
            // Loops until the whole write sequence succeeds or the user declines a retry in the
            // error box.
            while (true)
                try
                {
                    // HKCU\Software is opened writable so the HTML2PDF subkey can be created under
                    // it when missing.
                    RegistryKey rkHKCU = Registry.CurrentUser.OpenSubKey("Software", true);
                    RegistryKey rkH2P = rkHKCU.OpenSubKey("HTML2PDF", true);
                    if (rkH2P == null)
                    {
                        // The return value of CreateSubKey is discarded. After Flush, the new key
                        // is reopened writable through OpenSubKey.
                        rkHKCU.CreateSubKey("HTML2PDF");
                        rkHKCU.Flush();
                        rkH2P = rkHKCU.OpenSubKey("HTML2PDF", true);
                    }
                    // Add-on settings go to a separate value named iesettings, so saving them
                    // leaves the window's own settings value untouched, and the other way round.
                    rkH2P.SetValue(ieSettings ? "iesettings" : "settings", Service.Settings);
                    if (Service.License != null)
                    {
                        // A non-null license is stored as is.
                        rkH2P.SetValue("license", Service.License);
                    }
                    else
                    {
                        // A null license removes the stored value. Passing false makes DeleteValue
                        // ignore a value that is already missing instead of throwing.
                        rkH2P.DeleteValue("license", false);
                    }
                    // Language is written only when one is loaded, so this method never clears a
                    // previously stored language.
                    if (LanguageManager.Language != null) rkH2P.SetValue("language", LanguageManager.Language);
                    rkH2P.Flush();
                    rkH2P.Close();
                    rkHKCU.Close();
                    break;
                }
                catch (Exception ex)
                {
                    // Any failure lands here, including a null key that makes the next call throw.
                    // Yes repeats the whole sequence; any other answer stops trying.
                    if (MessageBox.Show(Txt("Could not save settings:") + "\n\n" + ex.Message + "\n\n" + Txt("Do you want to try saving your settings again?"), Txt("Error"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        break;
                }
        }

        /// <summary>
        /// Mode change
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iSingle_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on a switch, so SetMainOptions runs for the
            // button being cleared and for the one being checked.
            SetMainOptions();
        }

        /// <summary>
        /// Mode change
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iBatch_CheckedChanged(object sender, EventArgs e)
        {
            // Same recalculation as for single mode.
            SetMainOptions();
        }

        /// <summary>
        /// URL change
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iUrl_TextChanged(object sender, EventArgs e)
        {
            // Each edit re-evaluates whether Get PDF can be enabled.
            SetMainOptions();
        }

        /// <summary>
        /// URLs change
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iUrls_TextChanged(object sender, EventArgs e)
        {
            // Each edit re-evaluates whether Get PDF can be enabled in batch mode.
            SetMainOptions();
        }

        /// <summary>
        /// Homepage link onclick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void bHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (var p = new Process())
                {
                    // The address goes through Txt, so the language table can supply a different
                    // address per language. The pricing link on the license tab is wired to this
                    // same handler.
                    p.StartInfo.FileName = Txt("http://www.htmltopdf.de");
                    // The Process object is disposed right after Start. That releases this side's
                    // handle and does not end the program that was started.
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Txt("Could not open Homepage:") + "\n\n" + ex.Message, Txt("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Get PDF button onclick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void bRun_Click(object sender, EventArgs e)
        {
            // All validation, dialogs and worker start-up happen in HTML2PDF.
            HTML2PDF();
        }

        /// <summary>
        /// Set main options
        /// </summary>
        private void SetMainOptions()
        {
            // Only the active mode's input is enabled. Get PDF is enabled when the active input is
            // non-empty: batch mode with an empty URL list keeps it disabled even if the single
            // URL field holds text.
            iUrl.Enabled = iSingle.Checked;
            iUrls.Enabled = iBatch.Checked;
            bRun.Enabled = (iSingle.Checked && iUrl.Text != "") || (iBatch.Checked && iUrls.Text != "");
        }

        /// <summary>
        /// Settings to service
        /// </summary>
        private bool SettingsToService()
        {
            // This overload shows error messages. It is used before converting and before saving
            // add-on settings.
            return SettingsToService(true);
        }

        /// <summary>
        /// Settings to service
        /// </summary>
        /// <param name="err">Show errors?</param>
        /// <returns>Success</returns>
        private bool SettingsToService(bool err)
        {
            // Collects validation messages for the whole call; only the permissions check further
            // down adds to it.
            var err_list = new List<string>();
            // Quality
            if (Licensed)
            {
                // Each section follows the same pattern. When licensed, it copies the controls;
                // otherwise it forces fixed values, so settings left in disabled controls are not
                // used.
                Service.LowQuality = iLowQuality.Checked;
                Service.NoCompression = iNoCompression.Checked;
                Service.OptimizeForWeb = iOptimizeForWeb.Checked;
                Service.GrayScale = iGrayScale.Checked;
                Service.NoShrink = iNoShrink.Checked;
                Service.ImageQuality = iImageQuality.Value;
                // The list position maps to a DPI value, e.g. index 2 gives 300. With no selection
                // (-1) no case matches, and ImageDpi keeps whatever value it had before.
                switch (iImageDpi.SelectedIndex)
                {
                    case 0:
                        Service.ImageDpi = 72;
                        break;
                    case 1:
                        Service.ImageDpi = 96;
                        break;
                    case 2:
                        Service.ImageDpi = 300;
                        break;
                    case 3:
                        Service.ImageDpi = 600;
                        break;
                }
                // NumericUpDown values are decimal. Zoom is cast to float and the minimum font
                // size is truncated to int.
                Service.Zoom = (float)iZoom.Value;
                Service.MinFontSize = (int)iMinimumFontSize.Value;
            }
            else
            {
                // Unlicensed fallback. Image quality, DPI and minimum font size become 0 here,
                // unlike the 94 and 5 seeded at load.
                Service.LowQuality = false;
                Service.NoCompression = false;
                Service.OptimizeForWeb = false;
                Service.GrayScale = false;
                Service.NoShrink = false;
                Service.ImageQuality = 0;
                Service.ImageDpi = 0;
                Service.Zoom = 1;
                Service.MinFontSize = 0;
            }
            // Special features
            if (Licensed)
            {
                Service.NoScript = iNoJavaScript.Checked;
                Service.NoLinks = iNoLinks.Checked;
                Service.Forms = iForms.Checked;
            }
            else
            {
                Service.NoScript = false;
                Service.NoLinks = false;
                // Without a license, Forms is switched on even though its checkbox is disabled.
                Service.Forms = true;
            }
            // PrinterMode is copied regardless of license; its checkbox is never disabled by
            // iLicense_TextChanged.
            Service.PrinterMode = iPrinterMode.Checked;
            // Meta
            if (Licensed)
            {
                Service.Title = iTitle.Text;
                Service.Author = iAuthor.Text;
                Service.Subject = iSubject.Text;
                Service.Keywords = iKeywords.Text;
            }
            else
            {
                // Without a license, meta fields become null. The header and footer sections below
                // use empty strings for their texts and null for their fonts.
                Service.Title = null;
                Service.Author = null;
                Service.Subject = null;
                Service.Keywords = null;
            }
            // Header
            if (Licensed)
            {
                Service.Header = iHeader.Text;
                Service.HeaderLeft = iHeaderLeft.Text;
                Service.HeaderRight = iHeaderRight.Text;
                Service.HeaderLine = iHeaderLine.Checked;
                // Spacing and font size are truncated from decimal to whole numbers.
                Service.HeaderSpacing = (int)iHeaderSpacing.Value;
                Service.HeaderFont = iHeaderFont.Text;
                Service.HeaderFontSize = (int)iHeaderFontSize.Value;
            }
            else
            {
                Service.Header = "";
                Service.HeaderLeft = "";
                Service.HeaderRight = "";
                Service.HeaderLine = false;
                Service.HeaderSpacing = 0;
                Service.HeaderFont = null;
                Service.HeaderFontSize = 0;
            }
            // Footer
            if (Licensed)
            {
                Service.Footer = iFooter.Text;
                Service.FooterLeft = iFooterLeft.Text;
                Service.FooterRight = iFooterRight.Text;
                Service.FooterLine = iFooterLine.Checked;
                Service.FooterSpacing = (int)iFooterSpacing.Value;
                Service.FooterFont = iFooterFont.Text;
                Service.FooterFontSize = (int)iFooterFontSize.Value;
            }
            else
            {
                Service.Footer = "";
                Service.FooterLeft = "";
                Service.FooterRight = "";
                Service.FooterLine = false;
                Service.FooterSpacing = 0;
                Service.FooterFont = null;
                Service.FooterFontSize = 0;
            }
            // Format
            switch (iOrientation.SelectedIndex)
            {
                case 0:
                    // Orientation is not license-gated. With no selection neither case runs and
                    // the previous orientation stays.
                    Service.Orientation = Html2PdfWrapper.PageOrientation.Portrait;
                    break;
                case 1:
                    Service.Orientation = Html2PdfWrapper.PageOrientation.Landscape;
                    break;
            }
            if (Licensed)
            {
                // A margin object is built only when at least one side is non-zero. For example,
                // 0/0/0/0 yields null, while 20/20/0/0 yields a margin with top and bottom of 20.
                if (iMarginTop.Value > 0 || iMarginBottom.Value > 0 || iMarginLeft.Value > 0 || iMarginRight.Value > 0)
                {
                    // Argument order is top, bottom, left, right.
                    Service.Margin = new Html2PdfMargin((int)iMarginTop.Value, (int)iMarginBottom.Value, (int)iMarginLeft.Value, (int)iMarginRight.Value);
                }
                else
                {
                    Service.Margin = null;
                }
            }
            else
            {
                Service.Margin = null;
            }
            // Without a license, page size is pinned to A4. With one, the index follows
            // iPageSize's item order (0 = A0, 4 = A4, 29 = Tabloid), and no selection leaves
            // PageSize unchanged.
            if (Licensed)
                switch (iPageSize.SelectedIndex)
                {
                    case 0:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A0;
                        break;
                    case 1:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A1;
                        break;
                    case 2:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A2;
                        break;
                    case 3:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A3;
                        break;
                    case 4:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A4;
                        break;
                    case 5:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A5;
                        break;
                    case 6:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A6;
                        break;
                    case 7:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A7;
                        break;
                    case 8:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A8;
                        break;
                    case 9:
                        Service.PageSize = Html2PdfWrapper.PageSizes.A9;
                        break;
                    case 10:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B0;
                        break;
                    case 11:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B1;
                        break;
                    case 12:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B2;
                        break;
                    case 13:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B3;
                        break;
                    case 14:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B4;
                        break;
                    case 15:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B5;
                        break;
                    case 16:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B6;
                        break;
                    case 17:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B7;
                        break;
                    case 18:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B8;
                        break;
                    case 19:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B9;
                        break;
                    case 20:
                        Service.PageSize = Html2PdfWrapper.PageSizes.B10;
                        break;
                    case 21:
                        Service.PageSize = Html2PdfWrapper.PageSizes.CSE;
                        break;
                    case 22:
                        Service.PageSize = Html2PdfWrapper.PageSizes.Comm10E;
                        break;
                    case 23:
                        Service.PageSize = Html2PdfWrapper.PageSizes.DLE;
                        break;
                    case 24:
                        Service.PageSize = Html2PdfWrapper.PageSizes.Executive;
                        break;
                    case 25:
                        Service.PageSize = Html2PdfWrapper.PageSizes.Folio;
                        break;
                    case 26:
                        Service.PageSize = Html2PdfWrapper.PageSizes.Ledger;
                        break;
                    case 27:
                        Service.PageSize = Html2PdfWrapper.PageSizes.Legal;
                        break;
                    case 28:
                        Service.PageSize = Html2PdfWrapper.PageSizes.Letter;
                        break;
                    case 29:
                        Service.PageSize = Html2PdfWrapper.PageSizes.Tabloid;
                        break;
                }
            else
                Service.PageSize = Html2PdfWrapper.PageSizes.A4;
            // TOC
            if (Licensed)
            {
                Service.Toc = iToc.Checked;
                Service.NoTocBack = iNoTocBack.Checked;
                Service.NoTocLinks = iNoTocLinks.Checked;
                Service.NoTocDots = iNoTocDotted.Checked;
                Service.TocHeaderText = iTocHeader.Text;
                // Indentation and shrink factor are converted to float; the designer's shrink
                // default of 0.8 passes through as 0.8f.
                Service.TocLevelIndentation = (float)iTocIndentation.Value;
                Service.TocFontSizeShrink = (float)iTocShrink.Value;
            }
            else
            {
                Service.Toc = false;
                Service.NoTocBack = false;
                Service.NoTocLinks = false;
                Service.NoTocDots = false;
                Service.TocHeaderText = null;
                Service.TocLevelIndentation = 0;
                Service.TocFontSizeShrink = 0;
            }
            // Outline
            if (Licensed)
            {
                Service.Outline = iOutline.Checked;
                // The control limits depth to the range 1 to 8.
                Service.OutlineDepth = (int)iOutlineDepth.Value;
            }
            else
            {
                Service.Outline = false;
                Service.OutlineDepth = 0;
            }
            // Permissions
            if (Licensed)
            {
                // Empty password boxes become null, which the permission check below treats as no
                // password.
                Service.OwnerPassword = iOwnerPassword.Text == "" ? null : iOwnerPassword.Text;
                Service.UserPassword = iUserPassword.Text == "" ? null : iUserPassword.Text;
            }
            else
            {
                Service.OwnerPassword = null;
                Service.UserPassword = null;
            }
            // The list is cleared on every call, so an unchecked box drops its permission, and
            // unlicensed mode leaves the list empty.
            Service.Permissions.Clear();
            if (Licensed)
            {
                if (iPrinting.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.Printing);
                if (iDegradedPrinting.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.DegradedPrinting);
                if (iModifyContents.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.ModifyContents);
                if (iAssembly.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.Assembly);
                if (iCopyContents.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.CopyContents);
                if (iScreenReaders.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.ScreenReaders);
                if (iModifyAnnotations.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.ModifyAnnotations);
                if (iFillIn.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.FillIn);
                // All is added alongside any individual permissions rather than replacing them.
                if (iAllFeatures.Checked) Service.Permissions.Add(Html2PdfWrapper.Permission.All);
                // Permissions without any password are rejected. For example, Printing checked
                // with both password boxes empty adds an error, and the method returns false.
                if (Service.OwnerPassword == null && Service.UserPassword == null && Service.Permissions.Count > 0)
                    err_list.Add(Txt("You need to specify at last one password to use permissions"));
            }
            // result
            if (err && err_list.Count > 0) MessageBox.Show(Txt("Errors found in configuration:") + "\n\n" + string.Join("\r\n", err_list.ToArray()), Txt("Stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Returns true only when no error was collected. With err set to false the message box
            // is suppressed, but the result is the same.
            return err_list.Count < 1;
        }

        /// <summary>
        /// Settings from service
        /// </summary>
        private void SettingsFromService()
        {
            // Setting the license text raises iLicense_TextChanged when the text differs, so
            // gating is applied before the other controls are filled.
            iLicense.Text = Service.License;
            iLowQuality.Checked = Service.LowQuality;
            iNoCompression.Checked = Service.NoCompression;
            iOptimizeForWeb.Checked = Service.OptimizeForWeb;
            iGrayScale.Checked = Service.GrayScale;
            iNoShrink.Checked = Service.NoShrink;
            // TrackBar and NumericUpDown throw when given a value outside their Minimum and
            // Maximum, e.g. an image quality of 0 against the track bar's range of 1 to 100. Such
            // a throw ends this method at that point.
            iImageQuality.Value = Service.ImageQuality;
            // Index 0 (72) is the default. Any DPI other than 96, 300 or 600, including 0, leaves
            // it selected.
            iImageDpi.SelectedIndex = 0;
            switch (Service.ImageDpi)
            {
                case 96:
                    iImageDpi.SelectedIndex = 1;
                    break;
                case 300:
                    iImageDpi.SelectedIndex = 2;
                    break;
                case 600:
                    iImageDpi.SelectedIndex = 3;
                    break;
            }
            // Float is converted to decimal; the control accepts 0.1 to 5 in steps of 0.1.
            iZoom.Value = (decimal)Service.Zoom;
            iMinimumFontSize.Value = Service.MinFontSize;
            // Special features
            iNoJavaScript.Checked = Service.NoScript;
            iNoLinks.Checked = Service.NoLinks;
            iForms.Checked = Service.Forms;
            iPrinterMode.Checked = Service.PrinterMode;
            // Meta
            iTitle.Text = Service.Title;
            iAuthor.Text = Service.Author;
            iSubject.Text = Service.Subject;
            iKeywords.Text = Service.Keywords;
            // Header
            iHeader.Text = Service.Header;
            iHeaderLeft.Text = Service.HeaderLeft;
            iHeaderRight.Text = Service.HeaderRight;
            iHeaderLine.Checked = Service.HeaderLine;
            iHeaderSpacing.Value = Service.HeaderSpacing;
            iHeaderFont.Text = Service.HeaderFont;
            iHeaderFontSize.Value = Service.HeaderFontSize;
            // Footer
            iFooter.Text = Service.Footer;
            iFooterLeft.Text = Service.FooterLeft;
            iFooterRight.Text = Service.FooterRight;
            iFooterLine.Checked = Service.FooterLine;
            iFooterSpacing.Value = Service.FooterSpacing;
            iFooterFont.Text = Service.FooterFont;
            iFooterFontSize.Value = Service.FooterFontSize;
            // Format
            if (Service.Orientation == Html2PdfWrapper.PageOrientation.Landscape)
                iOrientation.SelectedIndex = 1;
            else
                iOrientation.SelectedIndex = 0;
            iMarginTop.Value = Service.Margin.Top;
            iMarginBottom.Value = Service.Margin.Bottom;
            iMarginLeft.Value = Service.Margin.Left;
            iMarginRight.Value = Service.Margin.Right;
            // Maps the enum back to the list positions used by SettingsToService. A4 has no case
            // of its own and, like any unlisted value, falls to the default index 4.
            switch (Service.PageSize)
            {
                case Html2PdfWrapper.PageSizes.A0:
                    iPageSize.SelectedIndex = 0;
                    break;
                case Html2PdfWrapper.PageSizes.A1:
                    iPageSize.SelectedIndex = 1;
                    break;
                case Html2PdfWrapper.PageSizes.A2:
                    iPageSize.SelectedIndex = 2;
                    break;
                case Html2PdfWrapper.PageSizes.A3:
                    iPageSize.SelectedIndex = 3;
                    break;
                case Html2PdfWrapper.PageSizes.A5:
                    iPageSize.SelectedIndex = 5;
                    break;
                case Html2PdfWrapper.PageSizes.A6:
                    iPageSize.SelectedIndex = 6;
                    break;
                case Html2PdfWrapper.PageSizes.A7:
                    iPageSize.SelectedIndex = 7;
                    break;
                case Html2PdfWrapper.PageSizes.A8:
                    iPageSize.SelectedIndex = 8;
                    break;
                case Html2PdfWrapper.PageSizes.A9:
                    iPageSize.SelectedIndex = 9;
                    break;
                case Html2PdfWrapper.PageSizes.B0:
                    iPageSize.SelectedIndex = 10;
                    break;
                case Html2PdfWrapper.PageSizes.B1:
                    iPageSize.SelectedIndex = 11;
                    break;
                case Html2PdfWrapper.PageSizes.B2:
                    iPageSize.SelectedIndex = 12;
                    break;
                case Html2PdfWrapper.PageSizes.B3:
                    iPageSize.SelectedIndex = 13;
                    break;
                case Html2PdfWrapper.PageSizes.B4:
                    iPageSize.SelectedIndex = 14;
                    break;
                case Html2PdfWrapper.PageSizes.B5:
                    iPageSize.SelectedIndex = 15;
                    break;
                case Html2PdfWrapper.PageSizes.B6:
                    iPageSize.SelectedIndex = 16;
                    break;
                case Html2PdfWrapper.PageSizes.B7:
                    iPageSize.SelectedIndex = 17;
                    break;
                case Html2PdfWrapper.PageSizes.B8:
                    iPageSize.SelectedIndex = 18;
                    break;
                case Html2PdfWrapper.PageSizes.B9:
                    iPageSize.SelectedIndex = 19;
                    break;
                case Html2PdfWrapper.PageSizes.B10:
                    iPageSize.SelectedIndex = 20;
                    break;
                case Html2PdfWrapper.PageSizes.CSE:
                    iPageSize.SelectedIndex = 21;
                    break;
                case Html2PdfWrapper.PageSizes.Comm10E:
                    iPageSize.SelectedIndex = 22;
                    break;
                case Html2PdfWrapper.PageSizes.DLE:
                    iPageSize.SelectedIndex = 23;
                    break;
                case Html2PdfWrapper.PageSizes.Executive:
                    iPageSize.SelectedIndex = 24;
                    break;
                case Html2PdfWrapper.PageSizes.Folio:
                    iPageSize.SelectedIndex = 25;
                    break;
                case Html2PdfWrapper.PageSizes.Ledger:
                    iPageSize.SelectedIndex = 26;
                    break;
                case Html2PdfWrapper.PageSizes.Legal:
                    iPageSize.SelectedIndex = 27;
                    break;
                case Html2PdfWrapper.PageSizes.Letter:
                    iPageSize.SelectedIndex = 28;
                    break;
                case Html2PdfWrapper.PageSizes.Tabloid:
                    iPageSize.SelectedIndex = 29;
                    break;
                default:
                    iPageSize.SelectedIndex = 4;
                    break;
            }
            // TOC
            iToc.Checked = Service.Toc;
            iNoTocBack.Checked = Service.NoTocBack;
            iNoTocLinks.Checked = Service.NoTocLinks;
            iNoTocDotted.Checked = Service.NoTocDots;
            iTocHeader.Text = Service.TocHeaderText;
            // Float values go back to decimal; the shrink default 0.8f becomes 0.8 in a control
            // limited to 0.1 to 5.
            iTocIndentation.Value = (decimal)Service.TocLevelIndentation;
            iTocShrink.Value = (decimal)Service.TocFontSizeShrink;
            // Outline
            iOutline.Checked = Service.Outline;
            iOutlineDepth.Value = Service.OutlineDepth;
            // Permissions
            iOwnerPassword.Text = Service.OwnerPassword;
            iUserPassword.Text = Service.UserPassword;
            // Each permission checkbox is checked when its enum value is in the wrapper's list.
            iPrinting.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.Printing);
            iDegradedPrinting.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.DegradedPrinting);
            iModifyContents.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.ModifyContents);
            iAssembly.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.Assembly);
            iCopyContents.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.CopyContents);
            iScreenReaders.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.ScreenReaders);
            iModifyAnnotations.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.ModifyAnnotations);
            iFillIn.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.FillIn);
            iAllFeatures.Checked = Service.Permissions.Contains(Html2PdfWrapper.Permission.All);
        }

        /// <summary>
        /// ImageQuality value changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iImageQuality_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the number beside the track bar in step with its value.
            lQuality.Text = iImageQuality.Value.ToString();
        }

        /// <summary>
        /// Save IE settings link onclick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void bSaveIE_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stops when validation fails, after its error box has been shown. Otherwise the
            // wrapper is written under the iesettings value.
            if (!SettingsToService())
                return;
            SaveSettings(true);
        }

        /// <summary>
        /// Option toggled
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iCMEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early while CMEnabled or MEnabled set the radio buttons by code, so syncing
            // from the registry never writes back to it.
            if (Startup) return;
            try
            {
                // If the MenuExt key is missing, OpenSubKey returns null. The first use then
                // throws, and the method ends in the error box.
                RegistryKey rkIE = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\MenuExt", true);
                if (iCMEnabled.Checked)
                {
                    // Switching the radio buttons raises this handler twice. Checking for an
                    // existing key first turns the second call into a no-op.
                    RegistryKey rkOld = rkIE.OpenSubKey("PDF Download");
                    if (rkOld != null)
                        rkOld.Close();
                    else
                    {
                        RegistryKey rkE = rkIE.CreateSubKey("PDF Download");
                        // The new key's default value is a file URL pointing at html2pdf.html in
                        // the program directory.
                        rkE.SetValue(null, "file://" + Path.Combine(AppPath, "html2pdf.html"));
                        rkE.Flush();
                        rkE.Close();
                    }
                }
                else
                {
                    // Passing false lets the delete pass silently when the key is already gone,
                    // which covers the duplicate call from the other radio button.
                    rkIE.DeleteSubKey("PDF Download", false);
                }
                rkIE.Flush();
                rkIE.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Txt("Could not save setting:") + "\n\n" + ex.Message, Txt("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Re-reads the registry so the radio buttons show what was actually stored, including
            // after a failed write.
            CMEnabled();
        }

        /// <summary>
        /// Option toggled
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iCMDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share one body, which reads iCMEnabled.Checked rather than the
            // sender.
            iCMEnabled_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Option toggled
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iMEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (Startup) return;
            try
            {
                // Same pattern as the context menu handler, here under the Extensions key with a
                // fixed GUID-named subkey.
                RegistryKey rkIE = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\Extensions", true);
                if (iMEnabled.Checked)
                {
                    RegistryKey rkOld = rkIE.OpenSubKey("{2b1b0395-9de8-480c-889f-406992290fca}");
                    if (rkOld != null)
                        rkOld.Close();
                    else
                    {
                        RegistryKey rkE = rkIE.CreateSubKey("{2b1b0395-9de8-480c-889f-406992290fca}");
                        // Four values are written; only the status bar text is translated.
                        rkE.SetValue("CLSID", "");
                        rkE.SetValue("MenuStatusBar", Txt("Download this page as PDF file"));
                        rkE.SetValue("MenuText", "PDF Download");
                        rkE.SetValue("Script", "file://" + Path.Combine(AppPath, "html2pdf.html"));
                        rkE.Flush();
                        rkE.Close();
                    }
                }
                else
                {
                    rkIE.DeleteSubKey("{2b1b0395-9de8-480c-889f-406992290fca}", false);
                }
                rkIE.Flush();
                rkIE.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Txt("Could not save setting:") + "\n\n" + ex.Message, Txt("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Re-syncs the radio buttons from the registry, whether or not the write succeeded.
            MEnabled();
        }

        /// <summary>
        /// Option toggled
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iMDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // Shared body; the desired state is read from iMEnabled.Checked.
            iMEnabled_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Check if context menu is enabled
        /// </summary>
        private void CMEnabled()
        {
            // Raising Startup makes the CheckedChanged handlers return early while the buttons are
            // set below. It is cleared again at the end, even after an exception, because the
            // catch is empty.
            Startup = true;
            try
            {
                // Read-only probe: the existence of the subkey alone means enabled.
                RegistryKey rkCM = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\MenuExt\\PDF Download", false);
                if (rkCM != null)
                {
                    rkCM.Close();
                    iCMEnabled.Checked = true;
                    iCMDisabled.Checked = false;
                }
                else
                {
                    iCMEnabled.Checked = false;
                    iCMDisabled.Checked = true;
                }
            }
            catch (Exception) { }
            Startup = false;
        }

        /// <summary>
        /// Check if extras menu is enabled
        /// </summary>
        private void MEnabled()
        {
            // Same pattern as CMEnabled, probing the Extensions subkey.
            Startup = true;
            try
            {
                RegistryKey rkM = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\Extensions\\{2b1b0395-9de8-480c-889f-406992290fca}", false);
                if (rkM != null)
                {
                    rkM.Close();
                    iMEnabled.Checked = true;
                    iMDisabled.Checked = false;
                }
                else
                {
                    iMEnabled.Checked = false;
                    iMDisabled.Checked = true;
                }
            }
            catch (Exception) { }
            Startup = false;
        }

        /// <summary>
        /// Google Chrome installation onclick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void bGCInstall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (var p = new Process())
                {
                    // Passes the package address to Process.Start; a failure shows an install
                    // error.
                    p.StartInfo.FileName = "http://downloads.pdfclient.example/chrome.crx";
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Txt("Could not install plugin:") + "\n\n" + ex.Message, Txt("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Safari installation onclick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void bSafariInstall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (var p = new Process())
                {
                    p.StartInfo.FileName = "http://downloads.pdfclient.example/safari.safariextz";
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Txt("Could not install plugin:") + "\n\n" + ex.Message, Txt("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// License changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void iLicense_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of the key text. The notice and the gated controls follow
            // Licensed, which turns true only at exactly 40 characters.
            lLimited.Visible = !Licensed;
            iBatch.Enabled = Licensed;
            // If the key stops qualifying while batch mode is active, single mode is forced. That
            // raises the radio handlers and re-evaluates Get PDF.
            if (!Licensed && iBatch.Checked)
            {
                iSingle.Checked = true;
                iBatch.Checked = false;
            }
            gQuality.Enabled = Licensed;
            // In the features group only these three boxes are gated; iPrinterMode stays enabled,
            // matching SettingsToService copying it without a license check.
            iNoJavaScript.Enabled = Licensed;
            iNoLinks.Enabled = Licensed;
            iForms.Enabled = Licensed;
            gMeta.Enabled = Licensed;
            gHeader.Enabled = Licensed;
            gFooter.Enabled = Licensed;
            gMargins.Enabled = Licensed;
            gPageSize.Enabled = Licensed;
            gToc.Enabled = Licensed;
            gOutline.Enabled = Licensed;
            gPassword.Enabled = Licensed;
            gPermission.Enabled = Licensed;
            // An empty box stores null, which makes SaveSettings delete the stored license value.
            Service.License = iLicense.Text != "" ? iLicense.Text : null;
        }

        /// <summary>
        /// Do the work
        /// </summary>
        private void HTML2PDF()
        {
            // Validation shows its own message box; nothing else happens on failure.
            if (!SettingsToService())
                return;
            // Worker argument layout: element 0 is the output target (a file path in single mode,
            // a folder in batch mode), and the remaining elements are URLs.
            List<string> args = new List<string>();
            if (iSingle.Checked)
            {
                // Cancel aborts before anything is changed; any other result continues.
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
                args.Add(sfd.FileName);
                args.Add(iUrl.Text);
            }
            else
            {
                if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
                args.Add(fbd.SelectedPath);
                // Splitting on \n and trimming handles \r\n line ends and drops blank lines:
                // "a\r\n\r\nb" yields "a" and "b".
                foreach (string url in iUrls.Text.Split("\n".ToCharArray()))
                    if (url.Trim() != "")
                        args.Add(url.Trim());
            }
            // The status dialog is shown and the main form is minimized and hidden until
            // RunWorkerCompleted restores LastWindowState.
            Status.Show();
            LastWindowState = WindowState;
            WindowState = FormWindowState.Minimized;
            Hide();
            // RunWorkerAsync throws if the worker is already busy. The form stays hidden while the
            // worker runs, so Get PDF cannot be pressed a second time.
            html2pdfWorker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Work! ;)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void html2pdfWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Null only when the argument is not a List<string>; that case is reported like
                // any other failure.
                List<string> args = e.Argument as List<string>;
                if (args == null) throw new Exception(Txt("Internal error: Invalid worker arguments"));
                // Batch mode is read from the radio button while the form is hidden, so it matches
                // the mode used to build the arguments.
                bool multi = iBatch.Checked;
                List<string> err_list = new List<string>();
                string output = null;
                foreach (string arg in args)
                {
                    // Cancellation is checked only between items; a CreatePDF call already running
                    // finishes first.
                    if (html2pdfWorker.CancellationPending) break;
                    // The first element is taken as the output target and is never converted
                    // itself.
                    if (output == null)
                    {
                        output = arg;
                    }
                    else
                    {
                        try
                        {
                            Service.Uri = arg;
                            Service.CreatePDF(multi ? Path.Combine(output, FNRX.Replace(arg, "_") + ".pdf") : output);
                        }
                        catch (Exception ex)
                        {
                            // A failing URL is recorded and the loop continues with the next one.
                            err_list.Add("\"" + arg + "\": " + ex.Message);
                        }
                    }
                }
                // All failures are joined into one message, one line per URL.
                if (err_list.Count > 0) throw new Exception(string.Join("\r\n", err_list.ToArray()));
            }
            catch (Exception ex)
            {
                // Exceptions are stored as the result instead of being rethrown, so
                // RunWorkerCompleted finds them in e.Result and e.Error stays null.
                e.Result = ex;
            }
        }

        /// <summary>
        /// Work done
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void html2pdfWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker was started from the form's thread, so this event runs there and can
            // restore the form directly. A cancelled run leaves e.Result null and shows no
            // message.
            Status.Hide();
            Show();
            WindowState = LastWindowState;
            BringToFront();
            Activate();
            if (e.Result != null)
                MessageBox.Show(Txt("Could not complete request:") + "\n\n" + ((Exception)e.Result).Message, Txt("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Cancel work
        /// </summary>
        private void Status_ProgressCanceled()
        {
            // Only requests cancellation; DoWork notices it before the next URL.
            html2pdfWorker.CancelAsync();
        }

        /// <summary>
        /// Use German language
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void langDe_Click(object sender, EventArgs e)
        {
            // Only sets the language name without loading its text. The new process loads the text
            // from the registry value that SaveSettings writes during the restart.
            LanguageManager.Language = "de";
            RestartApp();
        }

        /// <summary>
        /// Use english language
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void langEn_Click(object sender, EventArgs e)
        {
            LanguageManager.Language = "en";
            RestartApp();
        }

        /// <summary>
        /// Restart
        /// </summary>
        private void RestartApp()
        {
            // Saving first stores the new language for the next process to read.
            SaveSettings(false);
            Hide();
            try
            {
                using (var p = new Process())
                {
                    // Starts a new instance from this assembly's path, then closes this one. The
                    // Close call also runs FormClosing, which saves settings again.
                    p.StartInfo.FileName = Path.GetFullPath(Assembly.GetExecutingAssembly().Location);
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not restart the application:\n\n" + ex.Message + "\n\nPlease restart manually.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        /// <summary>
        /// Check for update
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void updateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The outer catch swallows every failure, so an unreachable update service leaves the
            // program running with no message.
            try
            {
                string newURL;
                using (var wc = new WebClient())
                {
                    // The HTML2PDF_UPDATE_URI environment variable replaces the default endpoint
                    // when set. A client tag and the version from the resources are appended as a
                    // query string, and the reply is trimmed.
                    newURL = wc.DownloadString((Environment.GetEnvironmentVariable("HTML2PDF_UPDATE_URI") ?? "http://online.pdfclient.example/update.php") + "?client=windows&version=" + Properties.Resources.Version).Trim();
                    // A reply that does not start with http, including an empty one, means no
                    // update is offered.
                    if (!newURL.StartsWith("http")) return;
                    Uri newUri;
                    // The reply must also parse as an absolute http or https URI; anything else
                    // ends the check silently.
                    if (!Uri.TryCreate(newURL, UriKind.Absolute, out newUri) || (newUri.Scheme != Uri.UriSchemeHttp && newUri.Scheme != Uri.UriSchemeHttps)) return;
                }
                // Declining shows a note that the prompt will return on the next start, since
                // nothing records the refusal.
                if (MessageBox.Show(Txt(@"A new version is available.\n\nDo you want to visit the webpage for updating this software?"), Txt("Update available"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    MessageBox.Show(Txt("The update information will show up again on the next start of this application."), Txt("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    using (var p = new Process())
                    {
                        p.StartInfo.FileName = newURL;
                        p.Start();
                    }
                    // Close is marshalled through BeginInvoke because this code runs on the worker
                    // thread rather than the form's thread.
                    BeginInvoke(new MethodInvoker(Close));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Txt("Could not open Homepage:") + "\n\n" + newURL + "\n" + ex.Message, Txt("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }
        }
    }
}
