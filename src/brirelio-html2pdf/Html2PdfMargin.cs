/*
 * Carries the four page margins as settable integers, filled all at once or one by one, and hidden
 * from COM by the ComVisible(false) attribute.
 */
using System.Runtime.InteropServices;

namespace brirelio.html2pdf
{
    [ComVisible(false)]
    public class Html2PdfMargin
    {
        public Html2PdfMargin()
        {
        }

        /// <summary>
        /// Arguments go top, bottom, left, right, so (1, 2, 3, 4) gives Bottom 2 and Left 3.
        /// </summary>
        public Html2PdfMargin(int top, int bottom, int left, int right)
        {
            Top = top;
            Bottom = bottom;
            Left = left;
            Right = right;
        }

        public int Top
        {
            get;
            set;
        }

        public int Bottom
        {
            get;
            set;
        }

        public int Left
        {
            get;
            set;
        }

        public int Right
        {
            get;
            set;
        }
    }
}
