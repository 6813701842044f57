/*
 * Handles the main form's commands. WndProc routes global hotkeys and the end-session message.
 * Show/hide is toggled from the tray icon, the menu and a hotkey. The download and lyrics windows
 * open for a row of either grid, and both grids get keyboard shortcuts. Handlers share form state:
 * bShowCloseMsg and iCloseWay are set before closing, iCheckNum counts checked result rows to
 * enable the multi buttons, and bDragging links the three mouse handlers that resize the play list
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;

using WMPLib;
using AxWMPLib;
using Google_Music_Box.Properties;


namespace Google_Music_Box
{
    public partial class frmMain : Form
    {
        //热键部分
        public void UnRegistHotKey()
        {
            // Unregisters the five callbacks ControlHideOpen, ControlPlay, ControlPrevious,
            // ControlNext and ControlVol against this window's handle, each passed as a new
            // delegate for the same method.
            HotkeyHelper.UnRegist(this.Handle, new HotkeyHelper.HotKeyCallBackHandler(ControlHideOpen));
            HotkeyHelper.UnRegist(this.Handle, new HotkeyHelper.HotKeyCallBackHandler(ControlPlay));
            HotkeyHelper.UnRegist(this.Handle, new HotkeyHelper.HotKeyCallBackHandler(ControlPrevious));
            HotkeyHelper.UnRegist(this.Handle, new HotkeyHelper.HotKeyCallBackHandler(ControlNext));
            HotkeyHelper.UnRegist(this.Handle, new HotkeyHelper.HotKeyCallBackHandler(ControlVol));
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // The hotkey id arrives in WParam and is handed to HotkeyHelper.ProcessHotKey.
                case WM_HOTKEY:
                    HotkeyHelper.ProcessHotKey(m.WParam.ToInt32());
                    break;
                // On logoff or shutdown the close prompt is turned off and iCloseWay set to 1, the
                // same values tsmiExit_Click uses; Result 1 lets the session end.
                case 0x0011:       // WM_QUERYENDSESSION
                    bShowCloseMsg = false;
                    iCloseWay = 1;
                    m.Result = (IntPtr)1;
                    break;
                default:
                    break;
            }
            // base.WndProc still runs for every message, including the two handled above.
            base.WndProc(ref m);
        }


        //多媒体控制
        private void MediaPlayPause()
        {
            ControlPlay();
        }

        private void MediaNextTrack()
        {
            ControlNext();
        }

        private void MediaPreviousTrack()
        {
            ControlPrevious();
        }

        private void MediaStop()
        {
            // Unlike the other media methods, stop calls the player directly instead of going
            // through a Control* method shared with the hotkeys.
            Player.Ctlcontrols.stop();
        }

        private void ControlHideOpen()
        {
            // The tray menu item text is switched each time to name the action it will do next.
            if (Visible)
            {
                Hide();
                tsmiHideOpen.Text = "打开(&O)";
            }
            else
            {
                Show();
                tsmiHideOpen.Text = "隐藏(&H)";
                // A minimized window is restored before Activate so it comes to the front in a
                // usable state.
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }

        private void tsmiHideOpen_Click(object sender, EventArgs e)
        {
            ControlHideOpen();
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Same flags as the end-session path, so the close goes ahead without the prompt.
            bShowCloseMsg = false;
            iCloseWay = 1;
            // Closed first, as Mono's Application.Exit raises no FormClosed, where the state is saved.
            Close();
            Application.Exit();
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ControlHideOpen();
        }

        private void OpenDownload(int row,DataGridView dgv)
        {
            // Reads the "id" and "name" cells of the given row and passes the form's TopMost so
            // the child window stacks the same way.
            frmDown down = new frmDown(dgv.Rows[row].Cells["id"].Value.ToString(), dgv.Rows[row].Cells["name"].Value.ToString(),TopMost);
            down.Show();
        }

        private void OpenLRC(int row, DataGridView dgv)
        {
            frmLRC openLrc = new frmLRC(dgv.Rows[row].Cells["id"].Value.ToString(), dgv.Rows[row].Cells["name"].Value.ToString(),TopMost);
            openLrc.Show();
        }

        private void tsmiDownload_Click(object sender, EventArgs e)
        {
            // The result list and play list each keep their own stored row index, iListRow and
            // iPlayListRow.
            OpenDownload(iListRow, dgvList);
        }

        private void tsmiLrc_Click(object sender, EventArgs e)
        {
            OpenLRC(iListRow, dgvList);
        }

        private void tsmiPlayListDown_Click(object sender, EventArgs e)
        {
            OpenDownload(iPlayListRow, dgvPlayList);
        }

        private void tsmiPlayListLrc_Click(object sender, EventArgs e)
        {
            OpenLRC(iPlayListRow, dgvPlayList);
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            frmAbout aboutMe = new frmAbout();
            aboutMe.ShowDialog();
        }

        private void tsmiFeedback_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("暂不提供内嵌反馈模块！\r\n是否使用E-mail进行反馈？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Diagnostics.Process.Start("mailto:feedback@musicbox.example");
            }
        }

        //设置
        private void tsmiSettings_Click(object sender, EventArgs e)
        {
            // The settings icon is swapped while the modal dialog is open and restored once
            // ShowDialog returns.
            picSettings.Image = Resources.settings2_ico;
            frmSettings settings = new frmSettings(this);
            settings.StartPosition = FormStartPosition.CenterScreen;
            if (TopMost)
                settings.TopMost = true;
            settings.ShowDialog();
            picSettings.Image = Resources.settings_ico;
        }

        //刷新结果歌曲数
        private void ChangeSearchCount()
        {
            // For example 12 rows gives "12 首歌曲"; an empty list clears the label.
            if (dgvList.Rows.Count == 0)
                lblResInfo.Text = "";
            else
                lblResInfo.Text = dgvList.Rows.Count.ToString() + " 首歌曲";
        }

        //为列表增加快捷键
        private void dgvPlayList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete reuses the remove button's click handler with null sender and arguments.
                picRemove_Click(null, null);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Handled keeps the grid from also acting on Enter; the first selected row's index
                // is passed to PlaySong with 1.
                e.Handled = true;
                this.PlaySong(this.dgvPlayList.SelectedRows[0].Index, 1); 
            }
        }

        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter toggles the check box in column 0 of the selected row and keeps iCheckNum
                // in step with it.
                if (Convert.ToBoolean(dgvList.SelectedRows[0].Cells[0].Value))
                {
                    dgvList.SelectedRows[0].Cells[0].Value = false;
                    iCheckNum--;
                    if (chkAll.Checked)
                    {
                        // bOnlyCancelCheckAll is true only while chkAll is unchecked here, then
                        // cleared again.
                        bOnlyCancelCheckAll = true;
                        chkAll.Checked = false;
                        bOnlyCancelCheckAll = false;
                    }
                    // When the count falls to 0 the multi play and multi add buttons are disabled.
                    if (iCheckNum == 0)
                    {
                        btnMultiPlay.Enabled = false;
                        btnMultiAdd.Enabled = false;
                    }
                }
                else
                {
                    // Stored as the string "true", which Convert.ToBoolean reads as true on the
                    // next Enter.
                    dgvList.SelectedRows[0].Cells[0].Value = "true";
                    iCheckNum++;
                    btnMultiPlay.Enabled = true;
                    btnMultiAdd.Enabled = true;
                }
            }
        }
        
        private void picLogo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://musicbox.example/");
        }
        //帮助
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://musicbox.example/help.html");
        }

        //隐藏播放列表
        private void pnlSplit_MouseDown(object sender, MouseEventArgs e)
        {
            this.bDragging = true;
        }

        private void pnlSplit_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.bDragging)
            {
                // The new width is the current width minus the mouse X relative to the splitter,
                // kept within 163 to 350; width 200 with X -20 gives 220, while X 50 gives 150 and
                // snaps to 163.
                if (pnlPlayList.Width - e.Location.X >= 163 && pnlPlayList.Width - e.Location.X <= 350)
                {
                    pnlPlayList.Width = pnlPlayList.Width - e.Location.X;
                }
                else
                {
                    if (pnlPlayList.Width - e.Location.X < 163)
                    {
                        pnlPlayList.Width = 163;
                    }
                    if (pnlPlayList.Width - e.Location.X > 350)
                    {
                        pnlPlayList.Width = 350;
                    }
                }
                // Refresh repaints at once so the panel follows the mouse during the drag.
                this.Refresh();
            }
        }

        private void pnlSplit_MouseUp(object sender, MouseEventArgs e)
        {
            this.bDragging = false;
        }

        private void pnlHidePlayList_Resize(object sender, EventArgs e)
        {
            // Both spacer panels get 40% of the panel height, so a height of 300 gives 120 each.
            pnlSplitBottom.Height = pnlSplitTop.Height = (int)(pnlHidePlayList.Height * 0.4);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
