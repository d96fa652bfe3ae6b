using System.Runtime.InteropServices;

namespace brirelio.html2pdf
{
    /// <summary>
    /// IE service interface
    /// </summary>
    [Guid("a2c39fd4-3295-4907-8034-a4d8a8dec695")]
    [ComVisible(true)]
    public interface IHTML2PDFIE
    {
        /// <summary>
        /// Convert URL to PDF
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>PDF result</returns>
        string HTML2PDF(string url);
    }
}
