/*
 * A settings dialog: the constructor copies stored values from its own Setting instance into the
 * controls, hotkey boxes capture key presses into that same instance, and OK pushes each choice
 * onto the main form and then persists it group by group through the Setting save methods.
 */
using System;
using System.Windows.Forms;

namespace Google_Music_Box
{
    public partial class frmSettings : Form
    {
        frmMain main;
        Setting Set = new Setting();
        /// <summary>
        /// Positions match the indices of Set.Hotkey_Mod and Set.Hotkey_Main; txtKey_KeyDown finds
        /// its slot by the sender's place here.
        /// </summary>
        TextBox[] txtKeys;

        public frmSettings(frmMain main)
        {
            InitializeComponent();
            this.main = main;
            txtKeys = new TextBox[] { txtKey0, txtKey1, txtKey2, txtKey3, txtKey4 };
            chkTopMost.Checked = Set.bTopMost;
            chkMusicTip.Checked = Set.bMusicTip;
            chkShowCloseMsg.Checked = Set.bShowCloseMsg;
            cboCloseWay.SelectedIndex = Set.iCloseWay;
            // Setting the index fires cboStartShow_SelectedIndexChanged, so the chart list starts
            // enabled only when index 2 is stored.
            cboStartShow.SelectedIndex = Set.iStartShow;
            // The list has no prompt item, so its index is the stored chart index.
            cboStartRank.SelectedIndex = Set.iStartShowRank;
            chkAutoPlay.Checked = Set.bAutoPlay;
            // Any stored value of 0 or more counts as on.
            chkRecordLastPlay.Checked = Set.iRecordLastPlay > -1;
            // A stored value outside 0 to 32767 is outside the control's range.
            nudSongNums.Value = Set.iSongNums;
            for (int i = 0; i < 5; i++)
                txtKeys[i].Text = KeyText(Set.Hotkey_Mod[i], Set.Hotkey_Main[i]);
        }

        private void cboStartShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboStartRank.Enabled = cboStartShow.SelectedIndex == 2;
        }

        private string KeyText(ModifierKeys kMod, Keys kMain)
        {
            string str = "";
            if ((kMod & Google_Music_Box.ModifierKeys.Control) != 0) str += "Ctrl + ";
            if ((kMod & Google_Music_Box.ModifierKeys.Alt) != 0) str += "Alt + ";
            if ((kMod & Google_Music_Box.ModifierKeys.Shift) != 0) str += "Shift + ";
            if ((kMod & Google_Music_Box.ModifierKeys.Windows) != 0) str += "Win + ";
            // Digit keys print as the digit itself, since Keys.D0 to D9 share their character
            // codes; others use the enum name, so Ctrl with Alt and F5 gives "Ctrl + Alt + F5".
            return str + (kMain >= Keys.D0 && kMain <= Keys.D9 ? ((char)kMain).ToString() : kMain.ToString());
        }

        /// <summary>
        /// Only Set changes here; nothing is saved or registered before OK.
        /// </summary>
        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            Keys k = e.KeyCode;
            // A modifier pressed alone leaves the box unchanged until a main key arrives with it
            // held.
            if (k == Keys.ControlKey || k == Keys.ShiftKey || k == Keys.Menu || k == Keys.LWin || k == Keys.RWin)
                return;
            ModifierKeys kMod = Google_Music_Box.ModifierKeys.None;
            if (e.Control) kMod |= Google_Music_Box.ModifierKeys.Control;
            if (e.Alt) kMod |= Google_Music_Box.ModifierKeys.Alt;
            if (e.Shift) kMod |= Google_Music_Box.ModifierKeys.Shift;
            int i = Array.IndexOf(txtKeys, sender);
            Set.Hotkey_Mod[i] = kMod;
            Set.Hotkey_Main[i] = k;
            txtKeys[i].Text = KeyText(kMod, k);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Set.bTopMost = main.TopMost = chkTopMost.Checked;
            Set.bMusicTip = main.bMusicTip = chkMusicTip.Checked;
            Set.iCloseWay = main.iCloseWay = cboCloseWay.SelectedIndex;
            Set.iStartShow = cboStartShow.SelectedIndex;
            Set.iStartShowRank = cboStartRank.SelectedIndex;
            Set.SaveGeneral();
            Set.bShowCloseMsg = main.bShowCloseMsg = chkShowCloseMsg.Checked;
            Set.SaveClose();

            Set.bAutoPlay = chkAutoPlay.Checked;
            // -1 is off; a song already remembered is kept.
            if (!chkRecordLastPlay.Checked)
                Set.iRecordLastPlay = -1;
            else if (Set.iRecordLastPlay < 0)
                Set.iRecordLastPlay = 0;
            Set.iSongNums = (int)nudSongNums.Value;
            // A stored 0 means no limit and the main form gets 1000 instead; 50 passes through as
            // 50.
            main.iSongNums = Set.iSongNums > 0 ? Set.iSongNums : 1000;
            Set.SavePlayback();

            // The old combinations are released before the new ones are registered.
            main.UnRegistHotKey();
            main.RegistHotKey(Set.Hotkey_Mod, Set.Hotkey_Main);
            Set.SaveHotkey();
        }
    }
}
