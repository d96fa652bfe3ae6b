/*
 * Collects PDF conversion options as properties, turns them into one settings string, posts that
 * string to an HTTP conversion service and returns the response bytes. The Settings getter
 * flattens each non-default option into key=value lines and Base64-encodes them behind a "$"
 * marker. The setter reverses this: it accepts either that encoded form or plain lines and assigns
 * the matching properties. CreatePDF reads Settings once and passes the same string to
 * CreateLicenseString, so the license digest covers exactly the posted data; it then sends data,
 * license and plain=1 as a form POST. Constructors install a process-wide certificate check, reset
 * defaults and apply any settings string last.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.IO;
using System.Runtime.InteropServices;

namespace brirelio.html2pdf
{
    /// <summary>
    /// Kept out of COM. Option state lives in instance properties, so one instance is configured
    /// through setters or a settings string and then used by CreatePDF.
    /// </summary>
    [ComVisible(false)]
    public class Html2PdfWrapper
    {
        /// <summary>
        /// Selects a built-in license keyword in CreateLicenseString; None leaves the License
        /// property in effect, while any other member overrides it.
        /// </summary>
        public enum FreeLicenses
        {
            None = 0,
            LowQuality = 1,
            WordPress = 2,
            Demo = 3
        }

        /// <summary>
        /// Default writes no orientation key; Landscape and Portrait are written under their own
        /// names.
        /// </summary>
        public enum PageOrientation
        {
            Default = 0,
            Landscape = 1,
            Portrait = 2
        }

        /// <summary>
        /// Every member except Default and Custom is written under the pagesize key with its own
        /// name. Default and Custom write no pagesize, so page dimensions then come only from
        /// PageHeight and PageWidth.
        /// </summary>
        public enum PageSizes
        {
            Default = 0,
            A0 = 1,
            A1 = 2,
            A2 = 3,
            A3 = 4,
            A4 = 5,
            A5 = 6,
            A6 = 7,
            A7 = 8,
            A8 = 9,
            A9 = 10,
            B0 = 11,
            B1 = 12,
            B2 = 13,
            B3 = 14,
            B4 = 15,
            B5 = 16,
            B6 = 17,
            B7 = 18,
            B8 = 19,
            B9 = 20,
            B10 = 21,
            CSE = 22,
            Comm10E = 23,
            DLE = 24,
            Executive = 25,
            Folio = 26,
            Ledger = 27,
            Legal = 28,
            Letter = 29,
            Tabloid = 30,
            Custom = 31
        }

        /// <summary>
        /// Each member except Default and None maps to a permission_ key when Settings is built,
        /// and All is written as permission_AllFeatures. Default and None produce no key.
        /// </summary>
        public enum Permission
        {
            Default = 0,
            All = 1,
            Printing = 2,
            DegradedPrinting = 3,
            ModifyContents = 4,
            Assembly = 5,
            CopyContents = 6,
            ScreenReaders = 7,
            ModifyAnnotations = 8,
            FillIn = 9,
            None = 10
        }

        /// <summary>
        /// Chains through the longer constructors with null arguments, so every instance ends up in
        /// the three-argument constructor.
        /// </summary>
        public Html2PdfWrapper() : this(null)
        {
        }

        public Html2PdfWrapper(string uri) : this(uri, null)
        {
        }

        public Html2PdfWrapper(string uri, string license) : this(uri, license, null)
        {
        }

        /// <summary>
        /// Resolved for each instance before any constructor body runs. The HTML2PDF_SERVICE_URI
        /// environment variable wins when it is set; otherwise the built-in endpoint is used, and
        /// HttpWebServiceUri can override either afterwards.
        /// </summary>
        private string _HttpWebServiceUri = Environment.GetEnvironmentVariable("HTML2PDF_SERVICE_URI") ?? "https://online.pdfconverter.example/";
        /// <summary>
        /// Applies defaults first, then uri and license, and the settings string last, so keys in
        /// settings override both arguments. For example, a settings string containing url=b
        /// replaces a uri argument of a.
        /// </summary>
        public Html2PdfWrapper(string uri, string license, string settings)
        {
            // ServicePointManager is process-wide, so each construction replaces the certificate
            // callback for every HTTP request in the application domain, not just for this
            // instance.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(RemoteCertificateValidationCallback);

            // UseSoap has a private setter and is assigned only here, so CreatePDF takes its HTTP
            // branch.
            UseSoap = false;
            License = null;
            Uri = null;
            // Header starts as an empty string rather than null. Settings therefore always writes
            // a header= line with no value, which the setter's line pattern then skips.
            Header = "";
            // Forms defaults to true, and only a false value is ever written, as forms=0.
            Forms = true;
            Orientation = PageOrientation.Default;
            PageSize = PageSizes.Default;
            // The three collections are created once here and have private setters, so they are
            // never null and callers fill them in place.
            Permissions = new List<Permission>();
            Replace = new Dictionary<string, string>();
            Attachments = new Dictionary<string, string>();
            // Zoom starts at 1.0, the value that Settings treats as unchanged and leaves out.
            Zoom = 1.0f;
            Uri = uri;
            License = license;
            // A null settings string is skipped here; an empty one would also be ignored by the
            // setter itself.
            if (settings != null)
            {
                this.Settings = settings;
            }
        }

        /// <summary>
        /// Records the file name passed to the most recent CreatePDF call.
        /// </summary>
        private string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// Chooses the transport in CreatePDF; only the false branch performs a request.
        /// </summary>
        public bool UseSoap
        {
            get;
            private set;
        }

        /// <summary>
        /// Endpoint that CreatePDF posts to; its initial value comes from the field initializer.
        /// </summary>
        public string HttpWebServiceUri
        {
            get
            {
                return _HttpWebServiceUri;
            }
            set
            {
                _HttpWebServiceUri = value;
            }
        }

        public bool Async
        {
            get;
            set;
        }

        /// <summary>
        /// Raw license value. When it is exactly 40 characters long, CreateLicenseString never
        /// sends it as is and turns it into two SHA-1 digests instead.
        /// </summary>
        public string License
        {
            get;
            set;
        }

        /// <summary>
        /// When not None, CreateLicenseString replaces License with a fixed keyword.
        /// </summary>
        public FreeLicenses FreeLicense
        {
            get;
            set;
        }

        /// <summary>
        /// Sent under the url key. Settings writes it even when it is null, which produces an empty
        /// url= line.
        /// </summary>
        public string Uri
        {
            get;
            set;
        }

        public string Header
        {
            get;
            set;
        }

        /// <summary>
        /// Like the other optional strings, this is written only when not null. An empty string is
        /// written but then skipped when read back.
        /// </summary>
        public string HeaderLeft
        {
            get;
            set;
        }

        public string HeaderRight
        {
            get;
            set;
        }

        /// <summary>
        /// Written as headerline=1 only when true; reading it back sets true only for the exact
        /// value 1.
        /// </summary>
        public bool HeaderLine
        {
            get;
            set;
        }

        /// <summary>
        /// Zero or negative values count as unset and are omitted, as for the other numeric
        /// options.
        /// </summary>
        public int HeaderSpacing
        {
            get;
            set;
        }

        public string HeaderFont
        {
            get;
            set;
        }

        public int HeaderFontSize
        {
            get;
            set;
        }

        /// <summary>
        /// Written under the htmlheader key rather than under the property's own name;
        /// HtmlFooterUri likewise uses htmlfooter.
        /// </summary>
        public string HtmlHeaderUri
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike Header, this starts as null, so no footer line is written until it is set.
        /// </summary>
        public string Footer
        {
            get;
            set;
        }

        public string FooterLeft
        {
            get;
            set;
        }

        public string FooterRight
        {
            get;
            set;
        }

        public bool FooterLine
        {
            get;
            set;
        }

        public int FooterSpacing
        {
            get;
            set;
        }

        public string FooterFont
        {
            get;
            set;
        }

        public int FooterFontSize
        {
            get;
            set;
        }

        public string HtmlFooterUri
        {
            get;
            set;
        }

        /// <summary>
        /// The flags from here to GrayScale are written as =1 only when true, except Forms, which
        /// is written only when false.
        /// </summary>
        public bool LowQuality
        {
            get;
            set;
        }

        public bool NoScript
        {
            get;
            set;
        }

        public bool NoShrink
        {
            get;
            set;
        }

        public bool NoLinks
        {
            get;
            set;
        }

        public bool Forms
        {
            get;
            set;
        }

        public bool GrayScale
        {
            get;
            set;
        }

        /// <summary>
        /// Toc gates the three NoToc options, TocHeaderText and the two numeric TOC settings. When
        /// Toc is false, none of them is written, whatever its value.
        /// </summary>
        public bool Toc
        {
            get;
            set;
        }

        public bool NoTocBack
        {
            get;
            set;
        }

        public bool NoTocLinks
        {
            get;
            set;
        }

        public bool NoTocDots
        {
            get;
            set;
        }

        public string TocHeaderText
        {
            get;
            set;
        }

        /// <summary>
        /// Written with the invariant culture, so 1.5 stays 1.5 rather than 1,5, and only when
        /// greater than zero.
        /// </summary>
        public float TocLevelIndentation
        {
            get;
            set;
        }

        public float TocFontSizeShrink
        {
            get;
            set;
        }

        public bool NoCompression
        {
            get;
            set;
        }

        /// <summary>
        /// When non-null, all four sides are written, zeros included; when null, no margin keys
        /// appear. Reading back any single margin key creates an instance whose other sides keep
        /// their defaults.
        /// </summary>
        public Html2PdfMargin Margin
        {
            get;
            set;
        }

        public int MinFontSize
        {
            get;
            set;
        }

        public bool NoBackground
        {
            get;
            set;
        }

        public PageOrientation Orientation
        {
            get;
            set;
        }

        /// <summary>
        /// Written whenever it is positive, regardless of PageSize.
        /// </summary>
        public int PageHeight
        {
            get;
            set;
        }

        public int PageWidth
        {
            get;
            set;
        }

        public PageSizes PageSize
        {
            get;
            set;
        }

        /// <summary>
        /// Written whenever it is non-null. Unlike OwnerPassword and UserPassword, it has no effect
        /// on whether permission keys are written.
        /// </summary>
        public string Password
        {
            get;
            set;
        }

        public string User
        {
            get;
            set;
        }

        public bool PrinterMode
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public string Author
        {
            get;
            set;
        }

        public string Subject
        {
            get;
            set;
        }

        public string Keywords
        {
            get;
            set;
        }

        public bool OptimizeForWeb
        {
            get;
            set;
        }

        /// <summary>
        /// Written only when not exactly 1, using the invariant culture. Reading accepts a comma or
        /// a dot as the separator, and an unparsable value yields 0.
        /// </summary>
        public float Zoom
        {
            get;
            set;
        }

        /// <summary>
        /// Each entry becomes replace_&lt;key&gt;=&lt;value&gt;, preceded by replace=1 when the
        /// dictionary is not empty.
        /// </summary>
        public Dictionary<string, string> Replace
        {
            get;
            private set;
        }

        /// <summary>
        /// Ignored by Settings unless OwnerPassword or UserPassword is a non-empty string. The
        /// setter appends to this list without clearing it, so applying the same settings twice
        /// duplicates entries.
        /// </summary>
        public List<Permission> Permissions
        {
            get;
            private set;
        }

        /// <summary>
        /// A non-empty value here or in UserPassword enables the permission keys. The password
        /// itself is written whenever it is non-null, even when empty.
        /// </summary>
        public string OwnerPassword
        {
            get;
            set;
        }

        public string UserPassword
        {
            get;
            set;
        }

        /// <summary>
        /// Each entry is written as attachment_&lt;key&gt;=&lt;key&gt;:&lt;value&gt;. The setter
        /// rebuilds the pair from the value part, so the text before the first colon becomes the
        /// key.
        /// </summary>
        public Dictionary<string, string> Attachments
        {
            get;
            private set;
        }

        public bool Outline
        {
            get;
            set;
        }

        /// <summary>
        /// Written whenever it is positive, even if Outline is false.
        /// </summary>
        public int OutlineDepth
        {
            get;
            set;
        }

        public bool NoImages
        {
            get;
            set;
        }

        /// <summary>
        /// Omitted when zero or negative, which is also what an unparsable value read back turns
        /// into.
        /// </summary>
        public int ImageQuality
        {
            get;
            set;
        }

        public int ImageDpi
        {
            get;
            set;
        }

        /// <summary>
        /// Matches a line whose key is one or more characters other than whitespace, | or =,
        /// followed by = and at least one more character. For example, a=1 matches, while a=, =1
        /// and a b=1 do not.
        /// </summary>
        private static readonly Regex INIRX = new Regex("^[^\\s|=]+=.", RegexOptions.Compiled);

        /// <summary>
        /// The getter always returns the encoded $-form. The setter takes either that form or plain
        /// newline-separated key=value lines.
        /// </summary>
        public string Settings
        {
            get
            {

                // Keys are collected in a dictionary first, so each key appears once in the output
                // and a key assigned twice keeps its last value.
                Dictionary<string, string> data = new Dictionary<string, string>();

                // Written unconditionally, so a null Uri yields an empty url= line.
                data["url"] = Uri;

                if (Header != null)
                {
                    data["header"] = Header;
                }
                if (HeaderLeft != null)
                {
                    data["headerleft"] = HeaderLeft;
                }
                if (HeaderRight != null)
                {
                    data["headerright"] = HeaderRight;
                }
                if (HeaderLine)
                {
                    data["headerline"] = "1";
                }
                if (HeaderSpacing > 0)
                {
                    data["headerspacing"] = HeaderSpacing.ToString();
                }
                if (HeaderFont != null)
                {
                    data["headerfont"] = HeaderFont;
                }
                if (HeaderFontSize > 0)
                {
                    data["headerfontsize"] = HeaderFontSize.ToString();
                }
                if (HtmlHeaderUri != null)
                {
                    data["htmlheader"] = HtmlHeaderUri;
                }

                if (Footer != null)
                {
                    data["footer"] = Footer;
                }
                if (FooterLeft != null)
                {
                    data["footerleft"] = FooterLeft;
                }
                if (FooterRight != null)
                {
                    data["footerright"] = FooterRight;
                }
                if (FooterLine)
                {
                    data["footerline"] = "1";
                }
                if (FooterSpacing > 0)
                {
                    data["footerspacing"] = FooterSpacing.ToString();
                }
                if (FooterFont != null)
                {
                    data["footerfont"] = FooterFont;
                }
                if (FooterFontSize > 0)
                {
                    data["footerfontsize"] = FooterFontSize.ToString();
                }
                if (HtmlFooterUri != null)
                {
                    data["htmlfooter"] = HtmlFooterUri;
                }

                // Each quality and behaviour flag is written only when true, with the value 1.
                if (LowQuality)
                {
                    data["lowquality"] = "1";
                }
                if (NoScript)
                {
                    data["noscript"] = "1";
                }
                if (NoShrink)
                {
                    data["noshrink"] = "1";
                }
                if (NoLinks)
                {
                    data["nolinks"] = "1";
                }
                // Forms is the one flag with a true default, so only the non-default false is
                // written.
                if (Forms == false)
                {
                    data["forms"] = "0";
                }
                if (GrayScale)
                {
                    data["grayscale"] = "1";
                }

                // toc=1 is written here; the dependent TOC options below are only considered when
                // Toc is on.
                if (Toc)
                {
                    data["toc"] = "1";
                }
                if (Toc)
                {
                    if (NoTocBack)
                    {
                        data["notocback"] = "1";
                    }
                    if (NoTocLinks)
                    {
                        data["notoclinks"] = "1";
                    }
                    if (NoTocDots)
                    {
                        data["notocdots"] = "1";
                    }
                    if (TocHeaderText != null)
                    {
                        data["tocheadertext"] = TocHeaderText;
                    }
                    if (TocLevelIndentation > 0)
                    {
                        // The invariant culture keeps a dot as the decimal separator, so the
                        // setter's invariant parse reads the value back unchanged.
                        data["toclevelindentation"] = TocLevelIndentation.ToString(CultureInfo.InvariantCulture);
                    }
                    if (TocFontSizeShrink > 0)
                    {
                        data["tocfontsizeshrink"] = TocFontSizeShrink.ToString(CultureInfo.InvariantCulture);
                    }
                }

                if (NoCompression)
                {
                    data["nocompression"] = "1";
                }

                if (Margin != null)
                {
                    data["margin_top"] = Margin.Top.ToString();
                    data["margin_bottom"] = Margin.Bottom.ToString();
                    data["margin_left"] = Margin.Left.ToString();
                    data["margin_right"] = Margin.Right.ToString();
                }

                if (MinFontSize > 0)
                {
                    data["minfontsize"] = MinFontSize.ToString();
                }
                if (NoBackground)
                {
                    data["nobackground"] = "1";
                }

                // PageOrientation.Default matches no case, so no orientation key is written.
                switch (Orientation)
                {
                    case PageOrientation.Landscape:
                        data["orientation"] = "Landscape";
                        break;
                    case PageOrientation.Portrait:
                        data["orientation"] = "Portrait";
                        break;
                }

                if (PageHeight > 0)
                {
                    data["pageheight"] = PageHeight.ToString();
                }
                if (PageWidth > 0)
                {
                    data["pagewidth"] = PageWidth.ToString();
                }

                // Default and Custom are excluded before the switch. The case labels then map each
                // named size to its own name, so A4 writes pagesize=A4.
                if (PageSize != PageSizes.Default && PageSize != PageSizes.Custom)
                {
                    switch (PageSize)
                    {
                        case PageSizes.A0:
                            data["pagesize"] = "A0";
                            break;
                        case PageSizes.A1:
                            data["pagesize"] = "A1";
                            break;
                        case PageSizes.A2:
                            data["pagesize"] = "A2";
                            break;
                        case PageSizes.A3:
                            data["pagesize"] = "A3";
                            break;
                        case PageSizes.A4:
                            data["pagesize"] = "A4";
                            break;
                        case PageSizes.A5:
                            data["pagesize"] = "A5";
                            break;
                        case PageSizes.A6:
                            data["pagesize"] = "A6";
                            break;
                        case PageSizes.A7:
                            data["pagesize"] = "A7";
                            break;
                        case PageSizes.A8:
                            data["pagesize"] = "A8";
                            break;
                        case PageSizes.A9:
                            data["pagesize"] = "A9";
                            break;
                        case PageSizes.B0:
                            data["pagesize"] = "B0";
                            break;
                        case PageSizes.B1:
                            data["pagesize"] = "B1";
                            break;
                        case PageSizes.B2:
                            data["pagesize"] = "B2";
                            break;
                        case PageSizes.B3:
                            data["pagesize"] = "B3";
                            break;
                        case PageSizes.B4:
                            data["pagesize"] = "B4";
                            break;
                        case PageSizes.B5:
                            data["pagesize"] = "B5";
                            break;
                        case PageSizes.B6:
                            data["pagesize"] = "B6";
                            break;
                        case PageSizes.B7:
                            data["pagesize"] = "B7";
                            break;
                        case PageSizes.B8:
                            data["pagesize"] = "B8";
                            break;
                        case PageSizes.B9:
                            data["pagesize"] = "B9";
                            break;
                        case PageSizes.B10:
                            data["pagesize"] = "B10";
                            break;
                        case PageSizes.Comm10E:
                            data["pagesize"] = "Comm10E";
                            break;
                        case PageSizes.CSE:
                            data["pagesize"] = "CSE";
                            break;
                        case PageSizes.DLE:
                            data["pagesize"] = "DLE";
                            break;
                        case PageSizes.Executive:
                            data["pagesize"] = "Executive";
                            break;
                        case PageSizes.Folio:
                            data["pagesize"] = "Folio";
                            break;
                        case PageSizes.Ledger:
                            data["pagesize"] = "Ledger";
                            break;
                        case PageSizes.Legal:
                            data["pagesize"] = "Legal";
                            break;
                        case PageSizes.Letter:
                            data["pagesize"] = "Letter";
                            break;
                        case PageSizes.Tabloid:
                            data["pagesize"] = "Tabloid";
                            break;
                    }
                }

                // The optional strings from here down are written when non-null, empty strings
                // included; the setter later skips the empty ones.
                if (Password != null)
                {
                    data["password"] = Password;
                }
                if (User != null)
                {
                    data["user"] = User;
                }
                if (PrinterMode)
                {
                    data["printermode"] = "1";
                }
                if (Title != null)
                {
                    data["title"] = Title;
                }
                if (Author != null)
                {
                    data["author"] = Author;
                }
                if (Subject != null)
                {
                    data["subject"] = Subject;
                }
                if (Keywords != null)
                {
                    data["keywords"] = Keywords;
                }
                if (NoImages)
                {
                    data["noimages"] = "1";
                }
                // Omitted unless positive, so an image quality of 0 sends nothing.
                if (ImageQuality > 0)
                {
                    data["imagequality"] = ImageQuality.ToString();
                }
                if (ImageDpi > 0)
                {
                    data["imagedpi"] = ImageDpi.ToString();
                }
                if (OptimizeForWeb)
                {
                    data["optimizeforweb"] = "1";
                }

                // Exact comparison with 1: a zoom of 1.0 is omitted, while 1.25 is written as 1.25
                // in invariant form.
                if (Zoom != 1)
                {
                    data["zoom"] = Zoom.ToString(CultureInfo.InvariantCulture);
                }

                // replace
                if (Replace.Keys.Count > 0)
                {
                    // replace=1 marks that replace_ keys follow; a key x with value y becomes
                    // replace_x=y.
                    data["replace"] = "1";
                    foreach (string key in Replace.Keys)
                    {
                        data["replace_" + key] = Replace[key];
                    }
                }

                // permissions
                if (Permissions.Count > 0)
                {
                    // Permission keys are written only when at least one of the two passwords is
                    // non-empty. For example, Permissions holding Printing with both passwords
                    // null writes nothing for permissions.
                    if ((OwnerPassword != null && OwnerPassword != "") || (UserPassword != null && UserPassword != ""))
                    {
                        // Default and None fall through the switch without a key, so a list
                        // holding only those writes permission=1 alone.
                        data["permission"] = "1";
                        foreach (Permission p in Permissions)
                        {
                            switch (p)
                            {
                                case Permission.All:
                                    {
                                        data["permission_AllFeatures"] = "1";
                                        break;
                                    }
                                case Permission.Assembly:
                                    {
                                        data["permission_Assembly"] = "1";
                                        break;
                                    }
                                case Permission.CopyContents:
                                    {
                                        data["permission_CopyContents"] = "1";
                                        break;
                                    }
                                case Permission.DegradedPrinting:
                                    {
                                        data["permission_DegradedPrinting"] = "1";
                                        break;
                                    }
                                case Permission.FillIn:
                                    {
                                        data["permission_FillIn"] = "1";
                                        break;
                                    }
                                case Permission.ModifyAnnotations:
                                    {
                                        data["permission_ModifyAnnotations"] = "1";
                                        break;
                                    }
                                case Permission.ModifyContents:
                                    {
                                        data["permission_ModifyContents"] = "1";
                                        break;
                                    }
                                case Permission.Printing:
                                    {
                                        data["permission_Printing"] = "1";
                                        break;
                                    }
                                case Permission.ScreenReaders:
                                    {
                                        data["permission_ScreenReaders"] = "1";
                                        break;
                                    }
                            }
                        }
                    }
                }

                // Passwords are written whenever they are non-null, independently of the
                // permission block above.
                if (OwnerPassword != null)
                {
                    data["ownerpassword"] = OwnerPassword;
                }
                if (UserPassword != null)
                {
                    data["userpassword"] = UserPassword;
                }

                // attachments
                if (Attachments.Keys.Count > 0)
                {
                    // For example, an entry with key n and value v writes attachment=1 and then
                    // attachment_n=n:v.
                    data["attachment"] = "1";
                    foreach (string key in Attachments.Keys)
                    {
                        data["attachment_" + key] = key + ":" + Attachments[key];
                    }
                }

                // Outline and OutlineDepth are written independently of each other.
                if (Outline)
                {
                    data["outline"] = "1";
                }
                if (OutlineDepth > 0)
                {
                    data["outlinedepth"] = OutlineDepth.ToString();
                }

                // build ini string
                StringBuilder ret = new StringBuilder();
                // Each pair becomes one key=value line ending in a newline. A value containing a
                // newline would therefore be split into separate lines when read back.
                foreach (string key in data.Keys)
                {
                    ret.Append(key + "=" + data[key] + "\n");
                }


                // The $ prefix tells the setter to Base64-decode. Both directions use
                // Encoding.Default, so text outside ASCII round-trips only where the default
                // encoding is the same on both ends.
                return "$" + Convert.ToBase64String(Encoding.Default.GetBytes(ret.ToString()));
            }
            set
            {
                // Null or empty input leaves every property unchanged.
                if (value == null || value == "")
                {
                    return;
                }
                // A leading $ marks the getter's Base64 form; anything else is read as plain
                // lines. Invalid Base64 after the $ makes Convert.FromBase64String throw a
                // FormatException.
                if (value.StartsWith("$"))
                {
                    value = Encoding.Default.GetString(Convert.FromBase64String(value.Substring(1)));
                }

                string[] setting_values;
                // Splits on newline only. With CRLF input, each value keeps a trailing carriage
                // return, because the pattern's final character test accepts it.
                foreach (string setting_string in value.Split("\n".ToCharArray()))
                {
                    // Lines that fail the pattern, including empty lines and keys with empty
                    // values, are skipped. The getter's header= line therefore leaves Header at
                    // its current value.
                    if (!INIRX.IsMatch(setting_string))
                    {
                        continue;
                    }
                    // Splits into at most two parts, so later = signs stay in the value; a=b=c
                    // gives key a and value b=c.
                    string[] setting_array = setting_string.Split("=".ToCharArray(), 2);
                    string setting_key = setting_array[0];
                    string setting_value = setting_array[1];

                    // set setting
                    switch (setting_key)
                    {
                        case "url":
                            Uri = setting_value;
                            break;
                        case "header":
                            Header = setting_value;
                            break;
                        case "headerleft":
                            HeaderLeft = setting_value;
                            break;
                        case "headerright":
                            HeaderRight = setting_value;
                            break;
                        case "htmlheader":
                            HtmlHeaderUri = setting_value;
                            break;
                        // Boolean keys become true only for the exact value 1; any other value,
                        // such as true, sets them to false.
                        case "headerline":
                            HeaderLine = (setting_value == "1");
                            break;
                        case "headerspacing":
                            {
                                // TryParse leaves 0 on failure, so an unparsable number becomes 0,
                                // which the getter then omits.
                                int in_headerspacing = 0;
                                int.TryParse(setting_value, out in_headerspacing);
                                HeaderSpacing = in_headerspacing;
                            }
                            break;
                        case "headerfont":
                            HeaderFont = setting_value;
                            break;
                        case "headerfontsize":
                            {
                                int in_headerfontsize = 0;
                                int.TryParse(setting_value, out in_headerfontsize);
                                HeaderFontSize = in_headerfontsize;
                            }
                            break;
                        case "footer":
                            Footer = setting_value;
                            break;
                        case "footerleft":
                            FooterLeft = setting_value;
                            break;
                        case "footerright":
                            FooterRight = setting_value;
                            break;
                        case "htmlfooter":
                            HtmlFooterUri = setting_value;
                            break;
                        case "footerline":
                            FooterLine = (setting_value == "1");
                            break;
                        case "footerspacing":
                            {
                                int in_footerspacing = 0;
                                int.TryParse(setting_value, out in_footerspacing);
                                FooterSpacing = in_footerspacing;
                            }
                            break;
                        case "footerfont":
                            FooterFont = setting_value;
                            break;
                        case "footerfontsize":
                            {
                                int in_footerfontsize = 0;
                                int.TryParse(setting_value, out in_footerfontsize);
                                FooterFontSize = in_footerfontsize;
                            }
                            break;
                        case "lowquality":
                            LowQuality = (setting_value == "1");
                            break;
                        case "noscript":
                            NoScript = (setting_value == "1");
                            break;
                        case "noshrink":
                            NoShrink = (setting_value == "1");
                            break;
                        case "nolinks":
                            NoLinks = (setting_value == "1");
                            break;
                        // Any value other than 1 turns Forms off, which matches the getter's
                        // forms=0.
                        case "forms":
                            Forms = (setting_value == "1");
                            break;
                        case "grayscale":
                            GrayScale = (setting_value == "1");
                            break;
                        case "toc":
                            Toc = (setting_value == "1");
                            break;
                        case "notocback":
                            NoTocBack = (setting_value == "1");
                            break;
                        case "notoclinks":
                            NoTocLinks = (setting_value == "1");
                            break;
                        case "notocdots":
                            NoTocDots = (setting_value == "1");
                            break;
                        case "tocheadertext":
                            TocHeaderText = setting_value;
                            break;
                        case "toclevelindentation":
                            {
                                float in_toclevelindentation = 0;
                                // Commas become dots before the invariant parse, so both 1,5 and
                                // 1.5 give 1.5.
                                float.TryParse(setting_value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out in_toclevelindentation);
                                TocLevelIndentation = in_toclevelindentation;
                            }
                            break;
                        case "tocfontsizeshrink":
                            {
                                float in_tocfontsizeshrink = 0;
                                float.TryParse(setting_value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out in_tocfontsizeshrink);
                                TocFontSizeShrink = in_tocfontsizeshrink;
                            }
                            break;
                        case "nocompression":
                            NoCompression = (setting_value == "1");
                            break;
                        case "margin_top":
                            {
                                int in_marginpart = 0;
                                int.TryParse(setting_value, out in_marginpart);
                                // Any one margin key creates the margin object, so input with only
                                // margin_top still gives a non-null Margin whose other sides stay
                                // at their defaults.
                                if (Margin == null)
                                {
                                    Margin = new Html2PdfMargin();
                                }
                                Margin.Top = in_marginpart;
                            }
                            break;
                        case "margin_bottom":
                            {
                                int in_marginpart = 0;
                                int.TryParse(setting_value, out in_marginpart);
                                if (Margin == null)
                                {
                                    Margin = new Html2PdfMargin();
                                }
                                Margin.Bottom = in_marginpart;
                            }
                            break;
                        case "margin_left":
                            {
                                int in_marginpart = 0;
                                int.TryParse(setting_value, out in_marginpart);
                                if (Margin == null)
                                {
                                    Margin = new Html2PdfMargin();
                                }
                                Margin.Left = in_marginpart;
                            }
                            break;
                        case "margin_right":
                            {
                                int in_marginpart = 0;
                                int.TryParse(setting_value, out in_marginpart);
                                if (Margin == null)
                                {
                                    Margin = new Html2PdfMargin();
                                }
                                Margin.Right = in_marginpart;
                            }
                            break;
                        case "minfontsize":
                            {
                                int in_minfontsize = 0;
                                int.TryParse(setting_value, out in_minfontsize);
                                MinFontSize = in_minfontsize;
                            }
                            break;
                        case "nobackground":
                            NoBackground = (setting_value == "1");
                            break;
                        case "orientation":
                            // Matching is case-sensitive: any other text, such as landscape in
                            // lower case, falls back to Default.
                            switch (setting_value)
                            {
                                case "Portrait":
                                    Orientation = PageOrientation.Portrait;
                                    break;
                                case "Landscape":
                                    Orientation = PageOrientation.Landscape;
                                    break;
                                default:
                                    Orientation = PageOrientation.Default;
                                    break;
                            }
                            break;
                        case "pagesize":
                            // Matching is case-sensitive. Unknown names such as a4 become Custom,
                            // and the literal names Default and Custom are also accepted.
                            switch (setting_value)
                            {
                                case "A0":
                                    PageSize = PageSizes.A0;
                                    break;
                                case "A1":
                                    PageSize = PageSizes.A1;
                                    break;
                                case "A2":
                                    PageSize = PageSizes.A2;
                                    break;
                                case "A3":
                                    PageSize = PageSizes.A3;
                                    break;
                                case "A4":
                                    PageSize = PageSizes.A4;
                                    break;
                                case "A5":
                                    PageSize = PageSizes.A5;
                                    break;
                                case "A6":
                                    PageSize = PageSizes.A6;
                                    break;
                                case "A7":
                                    PageSize = PageSizes.A7;
                                    break;
                                case "A8":
                                    PageSize = PageSizes.A8;
                                    break;
                                case "A9":
                                    PageSize = PageSizes.A9;
                                    break;
                                case "B0":
                                    PageSize = PageSizes.B0;
                                    break;
                                case "B1":
                                    PageSize = PageSizes.B1;
                                    break;
                                case "B2":
                                    PageSize = PageSizes.B2;
                                    break;
                                case "B3":
                                    PageSize = PageSizes.B3;
                                    break;
                                case "B4":
                                    PageSize = PageSizes.B4;
                                    break;
                                case "B5":
                                    PageSize = PageSizes.B5;
                                    break;
                                case "B6":
                                    PageSize = PageSizes.B6;
                                    break;
                                case "B7":
                                    PageSize = PageSizes.B7;
                                    break;
                                case "B8":
                                    PageSize = PageSizes.B8;
                                    break;
                                case "B9":
                                    PageSize = PageSizes.B9;
                                    break;
                                case "B10":
                                    PageSize = PageSizes.B10;
                                    break;
                                case "Comm10E":
                                    PageSize = PageSizes.Comm10E;
                                    break;
                                case "CSE":
                                    PageSize = PageSizes.CSE;
                                    break;
                                case "Custom":
                                    PageSize = PageSizes.Custom;
                                    break;
                                case "Default":
                                    PageSize = PageSizes.Default;
                                    break;
                                case "DLE":
                                    PageSize = PageSizes.DLE;
                                    break;
                                case "Executive":
                                    PageSize = PageSizes.Executive;
                                    break;
                                case "Folio":
                                    PageSize = PageSizes.Folio;
                                    break;
                                case "Ledger":
                                    PageSize = PageSizes.Ledger;
                                    break;
                                case "Legal":
                                    PageSize = PageSizes.Legal;
                                    break;
                                case "Letter":
                                    PageSize = PageSizes.Letter;
                                    break;
                                case "Tabloid":
                                    PageSize = PageSizes.Tabloid;
                                    break;
                                default:
                                    PageSize = PageSizes.Custom;
                                    break;
                            }
                            break;
                        // Page dimensions are read independently of pagesize; an unparsable value
                        // becomes 0 and is then omitted by the getter.
                        case "pageheight":
                            {
                                int in_pageheight = 0;
                                int.TryParse(setting_value, out in_pageheight);
                                PageHeight = in_pageheight;
                            }
                            break;
                        case "pagewidth":
                            {
                                int in_pagewidth = 0;
                                int.TryParse(setting_value, out in_pagewidth);
                                PageWidth = in_pagewidth;
                            }
                            break;
                        case "password":
                            Password = setting_value;
                            break;
                        case "user":
                            User = setting_value;
                            break;
                        case "printermode":
                            PrinterMode = (setting_value == "1");
                            break;
                        case "title":
                            Title = setting_value;
                            break;
                        case "zoom":
                            {
                                float in_zoom = 0;
                                // An unparsable zoom yields 0, which is not 1, so it would be
                                // written back as zoom=0.
                                float.TryParse(setting_value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out in_zoom);
                                Zoom = in_zoom;
                            }
                            break;
                        case "noimages":
                            NoImages = (setting_value == "1");
                            break;
                        case "imagequality":
                            {
                                int in_imagequality = 0;
                                int.TryParse(setting_value, out in_imagequality);
                                ImageQuality = in_imagequality;
                            }
                            break;
                        case "imagedpi":
                            {
                                int in_imagedpi = 0;
                                int.TryParse(setting_value, out in_imagedpi);
                                ImageDpi = in_imagedpi;
                            }
                            break;
                        case "outline":
                            Outline = (setting_value == "1");
                            break;
                        case "outlinedepth":
                            {
                                int in_outlinedepth = 0;
                                int.TryParse(setting_value, out in_outlinedepth);
                                OutlineDepth = in_outlinedepth;
                            }
                            break;
                        // Values are stored exactly as read. An empty password never reaches this
                        // point, because the line pattern needs at least one character after =.
                        case "ownerpassword":
                            OwnerPassword = setting_value;
                            break;
                        case "userpassword":
                            UserPassword = setting_value;
                            break;
                        case "author":
                            Author = setting_value;
                            break;
                        case "subject":
                            Subject = setting_value;
                            break;
                        case "keywords":
                            Keywords = setting_value;
                            break;
                        case "optimizeforweb":
                            OptimizeForWeb = (setting_value == "1");
                            break;

                        // Prefixed keys carry dictionary or list entries; keys that match no case
                        // and no prefix are ignored.
                        default:
                            {
                                if (setting_key.StartsWith("replace_"))
                                {
                                    // Substring(8) strips the replace_ prefix, so replace_x=y
                                    // stores y under x and overwrites any existing x.
                                    Replace[setting_key.Substring(8)] = setting_value;
                                } 
                                else if (setting_key.StartsWith("permission_"))
                                {
                                    // Only the value 1 adds a permission; other values and unknown
                                    // names are ignored. The list is only appended to, so repeated
                                    // input can add duplicates.
                                    if (setting_value == "1")
                                    {
                                        // Substring(11) strips the permission_ prefix, and
                                        // AllFeatures maps back to Permission.All.
                                        switch (setting_key.Substring(11))
                                        {
                                            case "Printing":
                                                {
                                                    Permissions.Add(Permission.Printing);
                                                    break;
                                                }
                                            case "DegradedPrinting":
                                                {
                                                    Permissions.Add(Permission.DegradedPrinting);
                                                    break;
                                                }
                                            case "ModifyContents":
                                                {
                                                    Permissions.Add(Permission.ModifyContents);
                                                    break;
                                                }
                                            case "Assembly":
                                                {
                                                    Permissions.Add(Permission.Assembly);
                                                    break;
                                                }
                                            case "CopyContents":
                                                {
                                                    Permissions.Add(Permission.CopyContents);
                                                    break;
                                                }
                                            case "ScreenReaders":
                                                {
                                                    Permissions.Add(Permission.ScreenReaders);
                                                    break;
                                                }
                                            case "ModifyAnnotations":
                                                {
                                                    Permissions.Add(Permission.ModifyAnnotations);
                                                    break;
                                                }
                                            case "FillIn":
                                                {
                                                    Permissions.Add(Permission.FillIn);
                                                    break;
                                                }
                                            case "AllFeatures":
                                                {
                                                    Permissions.Add(Permission.All);
                                                    break;
                                                }
                                        }
                                    }
                                }
                                else if (setting_key.StartsWith("attachment_"))
                                {
                                    // The suffix after attachment_ is not used. The name comes
                                    // from the value's text before the first colon, and a value
                                    // without a colon is dropped.
                                    setting_values = setting_value.Split(":".ToCharArray(), 2);
                                    if (setting_values.Length == 2)
                                    {
                                        Attachments[setting_values[0]] = setting_values[1];
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Builds the license argument for a request from the settings string passed in. A
        /// FreeLicense other than None overrides License with a fixed keyword, and null or empty
        /// yields null. A 40-character value returns two lowercase hex SHA-1 digests joined by -;
        /// anything else is returned unchanged.
        /// </summary>
        public string CreateLicenseString(string data)
        {
            string lic = License;
            if (FreeLicense != FreeLicenses.None)
            {
                switch (FreeLicense)
                {
                    case FreeLicenses.LowQuality:
                        lic = "lowquality";
                        break;
                    case FreeLicenses.WordPress:
                        lic = "wordpress";
                        break;
                    case FreeLicenses.Demo:
                        lic = "demo";
                        break;
                }
            }

            // Checked after the free-license override, so FreeLicense.Demo yields demo even when
            // License is null.
            if (lic == "" || lic == null)
            {
                return null;
            }
            // Only License itself can reach this branch with length 40, since the keywords are
            // shorter, so hashing License here is the same as hashing lic.
            if (lic.Length == 40)
            {
                StringBuilder sb1 = new StringBuilder();
                // The first digest covers the license concatenated with itself, giving 40 hex
                // characters that do not depend on the data.
                foreach (byte i in SHA1.Create().ComputeHash(Encoding.Default.GetBytes(License + License)))
                {
                    // x2 formats each of the 20 digest bytes as two lowercase hex digits.
                    sb1.Append(string.Format("{0:x2}", i));
                }
                StringBuilder sb2 = new StringBuilder();
                // The second digest covers the data followed by the license, so any change to the
                // settings string changes this half. The full result is 40 + 1 + 40 = 81
                // characters.
                foreach (byte i in SHA1.Create().ComputeHash(Encoding.Default.GetBytes(data + License)))
                {
                    sb2.Append(string.Format("{0:x2}", i));
                }
                return sb1.ToString() + "-" + sb2.ToString();
            } else
            {
                return lic;
            }
        }

        /// <summary>
        /// Converts without writing a file; the caller receives only the returned bytes.
        /// </summary>
        public byte[] CreatePDF()
        {
            return CreatePDF(null);
        }

        /// <summary>
        /// Posts the current settings to HttpWebServiceUri and returns the whole response body.
        /// When fileName is non-empty, the bytes are also written there, replacing any existing
        /// file.
        /// </summary>
        public byte[] CreatePDF(string fileName)
        {
            // check settings
            string settings = Settings;
            // Settings is read once, so the digest and the posted data come from the same string.
            string lic = CreateLicenseString(settings);

            // save filename
            FileName = fileName;

            // build result
            byte[] bytes = null;
            if (!UseSoap)
            {
                // HttpWebServiceUri must use http or https, because the as cast yields null for a
                // request of any other kind.
                var webReq = WebRequest.Create(HttpWebServiceUri) as HttpWebRequest;

                // disable keep-alive
                webReq.KeepAlive = false;
                // With HTTP/1.0 and keep-alive off, each call opens and closes its own connection.
                webReq.ProtocolVersion = HttpVersion.Version10;

                webReq.Method = "POST";
                webReq.ContentType = "application/x-www-form-urlencoded";

                // build request string
                Dictionary<string, string> args = new Dictionary<string, string>();
                // The keys data, license and plain=1 form the request body; license is null when
                // no license is configured.
                args["data"] = settings;
                args["license"] = lic;
                args["plain"] = "1";

                byte[] postData;
                List<string> vals = new List<string>();
                foreach (string k in args.Keys)
                {
                    // Both key and value are URL-encoded, so the Base64 characters +, / and = in
                    // the settings are sent as %2b, %2f and %3d.
                    vals.Add(HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(args[k]));
                }
                // URL-encoded text is pure ASCII, so ASCII bytes are enough and the ContentLength
                // set below matches the body exactly.
                postData = System.Text.Encoding.ASCII.GetBytes(string.Join("&", vals.ToArray()));

                webReq.ContentLength = postData.Length;

                // The body must be written before GetResponse is called; disposing the stream
                // completes the upload.
                using (Stream writer = webReq.GetRequestStream())
                {
                    writer.Write(postData, 0, postData.Length);
                }

                // Non-success HTTP statuses make GetResponse throw a WebException, so only a
                // successful body reaches the read loop.
                using (Stream reader = webReq.GetResponse().GetResponseStream())
                {
                    var bytelist = new List<byte>();
                    // Starts at 1 so the loop is entered; reading stops when Read returns 0 at the
                    // end of the stream.
                    int bytesread = 1;
                    var m_bytes = new byte[4096];
                    while (bytesread > 0)
                    {
                        bytesread = reader.Read(m_bytes, 0, m_bytes.Length);
                        if (bytesread < 1)
                        {
                            break;
                        }
                        // Only the bytesread bytes filled in this pass are copied, because the
                        // 4096-byte buffer is reused and may hold leftover data beyond them.
                        byte[] bytes2 = new byte[bytesread];
                        Array.Copy(m_bytes, bytes2, bytesread);
                        bytelist.AddRange(bytes2);
                    }
                    bytes = bytelist.ToArray();
                }
            }

            // Both null and empty file names skip writing.
            if (fileName != null && fileName != "")
            {
                File.WriteAllBytes(fileName, bytes);
            }

            return bytes;
        }

        /// <summary>
        /// Accepts a server certificate only when validation reported no errors at all. A name
        /// mismatch, an untrusted chain or a missing certificate rejects the connection.
        /// </summary>
        private bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
