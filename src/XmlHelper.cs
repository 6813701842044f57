using System;
using System.Collections;
using System.Xml;

namespace Google_Music_Box
{
    /// <summary>
    /// Reads and writes the text of the root element's children in a small XML file such as
    /// Config.xml.
    /// </summary>
    public class XmlHelper
    {
        private string strPath;
        private XmlDocument doc = new XmlDocument();

        public XmlHelper(string path)
        {
            strPath = path;
            doc.Load(path);
        }

        /// <summary>
        /// A missing node throws, which Setting treats as a corrupt file.
        /// </summary>
        public string GetNodeValue(string name)
        {
            return doc.DocumentElement[name].InnerText;
        }

        /// <summary>
        /// The file is read again first, so that only the given keys change and values saved by
        /// another Setting since this one was loaded are kept.
        /// </summary>
        public void SetNodeValue(Hashtable setting)
        {
            doc.Load(strPath);
            foreach (DictionaryEntry de in setting)
                doc.DocumentElement[de.Key.ToString()].InnerText = de.Value.ToString();
            doc.Save(strPath);
        }
    }
}
