using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace brirelio.Tools
{
    /// <summary>
    /// Language text manager
    /// </summary>
    public static class LanguageManager
    {
        /// <summary>
        /// Texts
        /// </summary>
        public static Dictionary<string, string> Text;
        /// <summary>
        /// Language
        /// </summary>
        public static string Language;

        /// <summary>
        /// Load texts
        /// </summary>
        /// <param name="language">Language ID</param>
        public static void LoadText(string language)
        {
            // Looks for "<language>.lmt" next to the executing assembly, e.g. "de" gives "de.lmt".
            LoadFile(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Assembly.GetExecutingAssembly().Location)), language + ".lmt"), language);
        }

        /// <summary>
        /// Load texts from a file
        /// </summary>
        /// <param name="fn">Filename</param>
        /// <param name="language">Language ID</param>
        public static void LoadFile(string fn, string language)
        {
            // A missing file is not an error: the texts become empty and GetText returns the IDs.
            if (!File.Exists(fn))
            {
                Text = new Dictionary<string, string>();
                Language = language;
                return;
            }
            LoadString(File.ReadAllText(fn), language);
        }

        /// <summary>
        /// Load texts from a string
        /// </summary>
        /// <param name="str">String</param>
        /// <param name="language">Language ID</param>
        public static void LoadString(string str, string language)
        {
            Text = new Dictionary<string, string>();
            Language = language;
            string Text_Id = null;

            // The first line of a block is the ID and each following line its text, so the last
            // line wins. A blank line, or one with ";" in the first column, ends the block. Trim
            // removes the "\r" of CRLF files.
            foreach (string Line in str.Split("\n".ToCharArray()))
                if (Line.Trim() == "" || Line.StartsWith(";"))
                    Text_Id = null;
                else if (Text_Id == null)
                    Text_Id = Line.Trim();
                else
                    Text[Text_Id] = Line.Trim();
        }

        /// <summary>
        /// Get a text from a string
        /// </summary>
        /// <param name="text">Text ID</param>
        /// <returns>Text</returns>
        public static string GetText(string text)
        {
            return GetText(text, null);
        }

        /// <summary>
        /// Get a text from a string
        /// </summary>
        /// <param name="text">Text ID</param>
        /// <param name="data">Data to insert into {X} placeholders</param>
        /// <returns>Text</returns>
        public static string GetText(string text, object[] data)
        {
            string Result = text;
            // A stored "?" counts as untranslated and falls back to the ID.
            if (Text != null && Text.ContainsKey(text) && Text[text] != "?")
                Result = Text[text];
            if (data != null)
            {
                // Example: text "Hi {0}\nBye" with data {"Bob"} gives "Hi Bob", CRLF, "Bye". Null
                // items become empty.
                for (int i = 0; i < data.Length; i++)
                    Result = Result.Replace("{" + i.ToString() + "}", data[i] == null ? "" : data[i].ToString());
            }
            // Converts the two-character sequence backslash-n, not a real newline.
            return Result.Replace("\\n", "\r\n");
        }
    }
}
