/*
 * Converts a source given on the command line into a PDF. The first argument is the source, the
 * second is the output path or "-" for standard output, and later "--key=value" or "--flag"
 * options fill a dictionary. Stored registry values and the wrapper's encoded settings are merged
 * beneath those options and written back to the wrapper as key=value lines before the PDF is
 * created. The exit code is 0 on success and 1 on failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using System.Diagnostics;

namespace brirelio.html2pdf
{
    class Program
    {
        static int Main(string[] args)
        {
            // Setup the arguments
            Dictionary<string, string> da = new Dictionary<string, string>();
            string output = null;
            string[] parts = null;
            // Position decides meaning: index 0 is the source and index 1 the output. Later
            // arguments that do not start with "--" are ignored, and a repeated option keeps its
            // last value.
            for (int i = 0; i < args.Length; i++)
            {
                if (i == 0)
                    // URL
                    da["url"] = args[i];
                else if (i == 1)
                    // Output
                    output = args[i];
                else if (args[i].StartsWith("--"))
                {
                    if (args[i].Contains("="))
                    {
                        // Splitting at the first "=" only keeps any later ones in the value, so
                        // "--a=b=c" gives key "a" and value "b=c". A bare "--quiet" becomes
                        // "quiet" = "1".
                        parts = args[i].Substring(2).Split("=".ToCharArray(), 2);
                        da[parts[0]] = parts[1];
                    }
                    else
                        da[args[i].Substring(2)] = "1";
                }
            }
            // Initialize HTML2PDF
            Html2PdfWrapper h = new Html2PdfWrapper();
            h.Header = "";
            // Load preconfig
            if (da.ContainsKey("use-preconfig") && da["use-preconfig"] == "1")
            {
                try
                {
                    // If the key is missing, OpenSubKey returns null, so the next call throws. The
                    // empty catch then leaves the wrapper's settings and license unchanged.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\HTML2PDF", false);
                    string tmp = key.GetValue("settings", null) as string;
                    if (tmp != null)
                        h.Settings = tmp;
                    tmp = key.GetValue("license", null) as string;
                    if (tmp != null)
                        h.License = tmp;
                    key.Close();
                }
                catch (Exception)
                {
                }
            }
            // Merge in the settings
            string[] splitted = null;
            // The first character of Settings is skipped before Base64 decoding. Each non-blank
            // line is a key=value pair, and a line without "=" gets an empty value.
            foreach (string line in Encoding.Default.GetString(Convert.FromBase64String(h.Settings.Substring(1))).Split("\n".ToCharArray()))
            {
                if (line.Trim() == "")
                    continue;
                splitted = line.Trim().Split("=".ToCharArray(), 2);
                // Only absent keys are added, so command-line options override stored settings.
                if (!da.ContainsKey(splitted[0]))
                    da[splitted[0]] = splitted.Length == 2 ? splitted[1] : "";
            }
            // Process the license
            if (da.ContainsKey("license"))
                h.License = da["license"];
            // Setup the configuration
            List<string> settings = new List<string>();
            foreach (string k in da.Keys)
                settings.Add(k + "=" + da[k]);
            h.Settings = string.Join("\n", settings.ToArray());
            // Texts go to stderr where the PDF goes to stdout
            if (output == "-")
                Console.SetOut(Console.Error);
            // Greeting
            if (!da.ContainsKey("quiet"))
            {
                Console.WriteLine("HTML2PDF");
                Console.WriteLine("©2011 Jane Roe, www.converter.example");
                Console.WriteLine("All rights reserved.");
                Console.WriteLine("HTML2PDF configuration:\r\n" + Encoding.Default.GetString(Convert.FromBase64String(h.Settings.Substring(1))));
            }
            // Create the PDF
            try
            {
                // With "-", no path is passed and the returned bytes are written raw to standard
                // output, which is why text output was moved to stderr.
                byte[] pdf = h.CreatePDF(output == "-" ? null : output);
                if (output == "-")
                    Console.OpenStandardOutput().Write(pdf, 0, pdf.Length);
                else if (!da.ContainsKey("quiet"))
                    Console.WriteLine(@"PDF saved as """ + output + @""".");
                // Return success
                return 0;
            }
            catch (Exception ex)
            {
                // Any failure is printed in full and mapped to exit code 1.
                Console.WriteLine(ex.ToString());
                return 1;
            }
        }

    }
}
