/*
 * Keeps dock layouts as strings in a static Hashtable keyed by name and converts between those
 * strings and memory streams. Layouts must be assigned before either method is called.
 */
using System.Collections;
using System.IO;
using System.Text;

namespace DockManagerTest.ViewModel
{
    public static class LayoutHandler
    {
        #region Properties
        private static Hashtable _layouts;

        public static Hashtable Layouts
        {
            get { return _layouts; }
            set { _layouts = value; }
        }
        #endregion

        /// <summary>
        /// Reads the whole stream as text from the start and stores it under logName, replacing any
        /// earlier entry; a null name is ignored.
        /// </summary>
        public static void SaveLayout(MemoryStream stream, string logName)
        {
            if (logName == null) return;
            stream.Position = 0;
            var sr = new StreamReader(stream);
            string layout = sr.ReadToEnd();
            if (Layouts.ContainsKey(logName))
                Layouts[logName] = layout;
            else
                Layouts.Add(logName, layout);
        }

        /// <summary>
        /// Indexing a Hashtable with an absent key returns null, so ToString throws; callers check
        /// ContainsKey first.
        /// </summary>
        public static MemoryStream LoadLayout(string logName)
        {
            string layout = Layouts[logName].ToString();
            var ms = new MemoryStream();
            var sw = new StreamWriter(ms, Encoding.UTF8);
            sw.Write(layout);
            sw.Flush();
            // Rewinds so the caller reads the layout from the first byte.
            ms.Position = 0;
            return ms;
        }
    }
}
