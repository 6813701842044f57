/*
 * Saves the rows of a grid as an XML play list file. Create first chooses where to write. If the
 * user's application data holds GMusic\Config.xml, it writes there; otherwise, if Config.xml sits
 * beside the executable, it writes next to it; if neither exists, it writes to the GMusic folder,
 * creating it first. It then writes one song element per row, copying four named cells as text.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;


namespace Google_Music_Box
{
    class PlayList
    {

        public static void Create(DataGridViewRowCollection rows)
        {

            string workPath = null;

            string configPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\GMusic\Config.xml";
            if (!File.Exists(configPath))
            {
                string curPath = Application.StartupPath;
                if (File.Exists(curPath + @"\Config.xml"))
                {
                    workPath = curPath + @"\PlayList.xml";
                }
                else
                {
                    if(!Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\GMusic"))
                        Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\GMusic");

                    workPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\GMusic\PlayList.xml";
                }
            }
            else
            {
                workPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\GMusic\PlayList.xml";
            }

            // A null encoding gives UTF-8 output, and an existing PlayList.xml at workPath is
            // overwritten.
            XmlTextWriter xmlWriter = new XmlTextWriter(workPath, null);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.WriteStartElement("songList");

            // Each row's id, name, colArtist and colLrcEnable cells need non-null values, since
            // each one is converted with ToString.
            foreach (DataGridViewRow row in rows)
            {
                xmlWriter.WriteStartElement("song");

                xmlWriter.WriteStartElement("id");
                xmlWriter.WriteString(row.Cells["id"].Value.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("name");
                xmlWriter.WriteString(row.Cells["name"].Value.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("artist");
                xmlWriter.WriteString(row.Cells["colArtist"].Value.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("hasFullLyrics");
                xmlWriter.WriteString(row.Cells["colLrcEnable"].Value.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
            }

            // This closes songList; with no rows, the file holds only an empty songList element.
            xmlWriter.WriteEndElement();
            xmlWriter.Flush();
            xmlWriter.Close();
        }

    }
}
