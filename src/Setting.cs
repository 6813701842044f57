/*
 * Loads the program's settings from a Config.xml file into public fields and writes groups of them
 * back. The constructor picks the file location, writes a default document when the file is
 * missing or cannot be read, then reads every value through XmlHelper. Each Save method writes
 * through the XmlHelper that LoadSettings kept, so a Save call relies on a completed constructor.
 * Each Save method fills a Hashtable that maps element names to field values for one group and
 * passes it to SetNodeValue in a single call.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;


namespace Google_Music_Box
{
    public class Setting
    {
        /// <summary>
        /// Full path of the file chosen by the constructor; it stays null only until the
        /// constructor assigns it.
        /// </summary>
        public string ConfigPath = null;
        
        /// <summary>
        /// Set by LoadSettings and reused by every Save method, so saves go to the same file that
        /// was read.
        /// </summary>
        private XmlHelper xml;

        public int iMode;
        public int iVolume;
        public bool bMute;
        public bool bOpenPlayList;
        public bool bTopMost;
        public bool bMusicTip;
        public int iStartShow;
        public int iStartShowRank;
        public bool bShowCloseMsg;
        public int iCloseWay;
        public bool bAutoPlay;
        public int iRecordLastPlay;
        public int iSongNums;

        public Setting()
            : this(null)
        {
        }
        /// <summary>
        /// Five hotkey slots, where index i pairs Hotkey_Mod[i] with Hotkey_Main[i], stored as the
        /// Hotkey_ModN and Hotkey_MainN elements.
        /// </summary>
        public ModifierKeys[] Hotkey_Mod = new ModifierKeys[5];
        public Keys[] Hotkey_Main = new Keys[5];
        /// <summary>
        /// 创建设置文件对象
        /// </summary>
        /// <param name="SettingFileName">未使用,始终使用默认名Config.xml</param>
        public Setting(string SettingFileName)
        {
            string strSettingFileFullName;
            // If the GMusic folder under ApplicationData exists, it always wins. Otherwise a
            // Config.xml next to the executable is used in place, and the folder is created only
            // when neither exists. For example, with no GMusic folder and StartupPath\Config.xml
            // present, ConfigPath becomes that file and nothing is created under ApplicationData.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusic"))
            {
                if (File.Exists(Application.StartupPath + "\\Config.xml"))
                {
                    strSettingFileFullName = Application.StartupPath + "\\Config.xml";
                }
                else
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusic");
                    strSettingFileFullName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusic" + "\\Config.xml";
                }
            }
            else
            {
                strSettingFileFullName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GMusic" + "\\Config.xml";
            }
            ConfigPath = strSettingFileFullName;
            // A missing file, including one in a freshly created folder, gets the default document
            // before loading.
            if (!File.Exists(strSettingFileFullName))
            {
                Create(strSettingFileFullName);
            }
            // If any read or conversion throws, the file is overwritten with defaults and read
            // again, so every stored value is reset, not just the bad one. A failure on the second
            // load is not caught and leaves the constructor.
            try
            {
                LoadSettings(strSettingFileFullName);
            }
            catch (Exception)
            {
                Create(strSettingFileFullName);
                LoadSettings(strSettingFileFullName);
            }
        }
        private void Create(string strSettingFileFullName)
        {
            // The default document must hold every element LoadSettings reads, because the
            // constructor's fallback relies on loading it without error.
            string Source = "<?xml version=\"1.0\"?>\r\n<Config>\r\n  <Mode>1</Mode>\r\n  <Volume>80</Volume>\r\n  <Mute>False</Mute>\r\n  <OpenPlayList>True</OpenPlayList>\r\n  <TopMost>False</TopMost>\r\n  <MusicTip>True</MusicTip>\r\n  <AutoPlay>False</AutoPlay>\r\n  <RecordLastPlay>0</RecordLastPlay>\r\n  <SongNums>50</SongNums>\r\n  <StartShow>0</StartShow>\r\n  <StartShowRank>1</StartShowRank>\r\n  <ShowCloseMsg>True</ShowCloseMsg>\r\n  <CloseWay>0</CloseWay>\r\n  <Hotkey_Mod0>2</Hotkey_Mod0>\r\n  <Hotkey_Main0>49</Hotkey_Main0>\r\n  <Hotkey_Mod1>3</Hotkey_Mod1>\r\n  <Hotkey_Main1>80</Hotkey_Main1>\r\n  <Hotkey_Mod2>2</Hotkey_Mod2>\r\n  <Hotkey_Main2>37</Hotkey_Main2>\r\n  <Hotkey_Mod3>2</Hotkey_Mod3>\r\n  <Hotkey_Main3>39</Hotkey_Main3>\r\n  <Hotkey_Mod4>3</Hotkey_Mod4>\r\n  <Hotkey_Main4>77</Hotkey_Main4>\r\n</Config>";
            // FileMode.Create truncates an existing file, which is how an unreadable config gets
            // replaced.
            using (FileStream wfs = new FileStream(strSettingFileFullName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                using (StreamWriter sw = new StreamWriter(wfs, System.Text.Encoding.UTF8))
                {
                    sw.Write(Source);
                }
            }
        }
        /// <summary>
        /// 读取程序自己的配置文件
        /// </summary>
        /// <param name="strSettingFileFullName"></param>
        private void LoadSettings(string strSettingFileFullName)
        {
            xml = new XmlHelper(strSettingFileFullName);

            // Integer fields go through Convert.ToInt16, so each stored value must parse and fit
            // in -32768..32767. Anything else throws, and the exception reaches the constructor's
            // fallback.
            this.iMode = Convert.ToInt16(xml.GetNodeValue("Mode"));
            this.iVolume = Convert.ToInt16(xml.GetNodeValue("Volume"));
            this.bMute = Convert.ToBoolean(xml.GetNodeValue("Mute"));
            this.bOpenPlayList = Convert.ToBoolean(xml.GetNodeValue("OpenPlayList"));
            this.bTopMost = Convert.ToBoolean(xml.GetNodeValue("TopMost"));
            this.bMusicTip = Convert.ToBoolean(xml.GetNodeValue("MusicTip"));
            this.bAutoPlay = Convert.ToBoolean(xml.GetNodeValue("AutoPlay"));
            this.iRecordLastPlay = Convert.ToInt16(xml.GetNodeValue("RecordLastPlay"));
            this.iSongNums = Convert.ToInt16(xml.GetNodeValue("SongNums"));
            this.iStartShow = Convert.ToInt16(xml.GetNodeValue("StartShow"));
            this.iStartShowRank = Convert.ToInt16(xml.GetNodeValue("StartShowRank"));
            this.bShowCloseMsg = Convert.ToBoolean(xml.GetNodeValue("ShowCloseMsg"));
            this.iCloseWay = Convert.ToInt16(xml.GetNodeValue("CloseWay"));

            // Hotkey values are read as bytes, so they must be 0..255 even though SaveHotkey
            // writes them as short. For example, a stored 300 makes Convert.ToByte throw, and the
            // constructor then resets the whole file.
            Hotkey_Mod[0] = (ModifierKeys)Convert.ToByte(xml.GetNodeValue("Hotkey_Mod0"));
            Hotkey_Main[0] = (Keys)Convert.ToByte(xml.GetNodeValue("Hotkey_Main0"));
            Hotkey_Mod[1] = (ModifierKeys)Convert.ToByte(xml.GetNodeValue("Hotkey_Mod1"));
            Hotkey_Main[1] = (Keys)Convert.ToByte(xml.GetNodeValue("Hotkey_Main1"));
            Hotkey_Mod[2] = (ModifierKeys)Convert.ToByte(xml.GetNodeValue("Hotkey_Mod2"));
            Hotkey_Main[2] = (Keys)Convert.ToByte(xml.GetNodeValue("Hotkey_Main2"));
            Hotkey_Mod[3] = (ModifierKeys)Convert.ToByte(xml.GetNodeValue("Hotkey_Mod3"));
            Hotkey_Main[3] = (Keys)Convert.ToByte(xml.GetNodeValue("Hotkey_Main3"));
            Hotkey_Mod[4] = (ModifierKeys)Convert.ToByte(xml.GetNodeValue("Hotkey_Mod4"));
            Hotkey_Main[4] = (Keys)Convert.ToByte(xml.GetNodeValue("Hotkey_Main4"));
        }

        /// <summary>
        /// 同步热键设置到XML文件
        /// </summary>
        public void SaveHotkey()
        {
            // Writes all ten hotkey elements at once from the arrays' current contents.
            Hashtable setting = new Hashtable(10);

            setting.Add("Hotkey_Mod0", (short)Hotkey_Mod[0]);
            setting.Add("Hotkey_Main0", (short)Hotkey_Main[0]);
            setting.Add("Hotkey_Mod1", (short)Hotkey_Mod[1]);
            setting.Add("Hotkey_Main1", (short)Hotkey_Main[1]);
            setting.Add("Hotkey_Mod2", (short)Hotkey_Mod[2]);
            setting.Add("Hotkey_Main2", (short)Hotkey_Main[2]);
            setting.Add("Hotkey_Mod3", (short)Hotkey_Mod[3]);
            setting.Add("Hotkey_Main3", (short)Hotkey_Main[3]);
            setting.Add("Hotkey_Mod4", (short)Hotkey_Mod[4]);
            setting.Add("Hotkey_Main4", (short)Hotkey_Main[4]);
            xml.SetNodeValue(setting);
        }

        /// <summary>
        /// Writes only the two close-prompt values; frmClose calls this through its own Setting
        /// instance.
        /// </summary>
        public void SaveClose()
        {
            Hashtable setting = new Hashtable(2);

            setting.Add("ShowCloseMsg", this.bShowCloseMsg);
            setting.Add("CloseWay", this.iCloseWay);
            xml.SetNodeValue(setting);
        }

        /// <summary>
        /// CloseWay is written here as well as by SaveClose, so whichever call comes last leaves
        /// its value in the file.
        /// </summary>
        public void SaveGeneral()
        {
            Hashtable setting = new Hashtable(5);

            setting.Add("TopMost", this.bTopMost);
            setting.Add("MusicTip", this.bMusicTip);
            setting.Add("CloseWay", this.iCloseWay);
            setting.Add("StartShow", this.iStartShow);
            setting.Add("StartShowRank", this.iStartShowRank);

            xml.SetNodeValue(setting);
        }

        public void SavePlayback()
        {
            Hashtable setting = new Hashtable(3);

            setting.Add("AutoPlay", this.bAutoPlay);
            setting.Add("RecordLastPlay", this.iRecordLastPlay);
            setting.Add("SongNums", this.iSongNums);
            xml.SetNodeValue(setting);
        }

        /// <summary>
        /// Writes Mode, Volume, Mute and OpenPlayList, which no other Save method writes.
        /// </summary>
        public void SaveClosed()
        {
            Hashtable setting = new Hashtable(5);

            setting.Add("Mode", this.iMode);
            setting.Add("Volume", this.iVolume);
            setting.Add("Mute", this.bMute);
            setting.Add("OpenPlayList", this.bOpenPlayList);
            // RecordLastPlay is also written by SavePlayback.
            setting.Add("RecordLastPlay", this.iRecordLastPlay);
            xml.SetNodeValue(setting);
        }

    }
}
