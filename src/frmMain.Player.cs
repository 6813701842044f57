/*
 * Drives the main form's playback interface around the embedded Windows Media Player control: the
 * play, next and previous buttons, the seek bar, the volume bar, the play-mode buttons, a
 * song-info popup whose cover image is downloaded on a worker thread, the song-list filter, the
 * settings dialog and global hotkeys. The form-level fields currentNum (index of the current
 * playlist row), mode (0 shuffle, 1 sequential, 2 repeat current, as NextPlay and PrePlay read it)
 * and randomPlayList (the shuffled order) are shared by the navigation code. A control whose
 * Cursor is Cursors.Hand counts as enabled, and handlers check that before acting; hotkeys call
 * the same Control methods, so the same checks apply to them. timerProgress refreshes the seek bar
 * and advances to the next song near the end of a track, while timerChangeProgress animates a seek
 * and runs only while timerProgress is stopped.
 */
#region namespaces
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Threading;

using WMPLib;
using System.Resources;
using System.Data;
#endregion

namespace Google_Music_Box
{
    #region frmMain
    public partial class frmMain : Form
    {
        #region Main
        #region Player
        /// <summary>
        /// Reads the duration of the playlist item at currentNum, not of currentMedia, so the label
        /// is right only when currentNum already indexes the item now loaded.
        /// </summary>
        private void Player_MediaChange(object sender, AxWMPLib._WMPOCXEvents_MediaChangeEvent e)
        {
            lblTotalTime.Text = Player.currentPlaylist.get_Item(currentNum).durationString;
        }

        /// <summary>
        /// With two or more items the next and previous buttons get their normal images and a Hand
        /// cursor, which is what ControlNext, ControlPrevious and the hover handlers test; with
        /// zero or one item they are greyed out and ignore clicks.
        /// </summary>
        private void Player_PlaylistChange(object sender, AxWMPLib._WMPOCXEvents_PlaylistChangeEvent e)
        {
            if (Player.currentPlaylist.count > 1)
            {
                picNext.Image = Properties.Resources.next_ico;
                picPre.Image = Properties.Resources.pre_ico;
                picNext.Cursor = Cursors.Hand;
                picPre.Cursor = Cursors.Hand;
            }
            else
            {
                picNext.Image = Properties.Resources.next_ico4;
                picPre.Image = Properties.Resources.pre_ico4;
                picNext.Cursor = Cursors.Default;
                picPre.Cursor = Cursors.Default;
            }

            // A playlist rename disables both buttons whatever the item count, overriding the
            // result of the check above.
            if (e.change == WMPPlaylistChangeEventType.wmplcNameChange)
            {
                picNext.Image = Properties.Resources.next_ico4;
                picPre.Image = Properties.Resources.pre_ico4;
                picNext.Cursor = Cursors.Default;
                picPre.Cursor = Cursors.Default;
            }

            // In shuffle mode an added or removed item rebuilds randomPlayList with one entry per
            // playlist row, which NextPlay and PrePlay rely on; other modes leave it alone, and
            // picMode1_MouseClick reshuffles when shuffle mode is chosen.
            if (e.change == WMPPlaylistChangeEventType.wmplcAppend || e.change == WMPPlaylistChangeEventType.wmplcDelete)
            {
                if (mode == 0) randomPlayList = Shuffle(dgvPlayList.Rows.Count);
            }
        }

        //返回当前列表下一首编号
        public int NextPlay(int type)
        {
            int i = 0;
            // Returns the row index to play after currentNum for the given mode; mode values other
            // than 0, 1 and 2 fall through to row 0.
            switch (type)
            {
                // Finds the position i of currentNum in randomPlayList and returns the entry after
                // it. Example: order [2,0,3,1] with currentNum 3 gives i = 2, so row 1 is
                // returned.
                case 0:
                    i = 0;
                    foreach (int k in randomPlayList)
                    {
                        if (k == currentNum)
                        {
                            // The last position is detected with the playlist row count, so this
                            // wraps correctly only when randomPlayList has exactly one entry per
                            // row. Example: order [2,0,3,1] with currentNum 1 is at i = 3 = 4 - 1,
                            // so it wraps to row 2.
                            if (i == dgvPlayList.Rows.Count - 1)
                            {
                                return randomPlayList[0];
                            }
                            else
                            {
                                return randomPlayList[++i];
                            }
                        }
                        i++;
                    }
                    // Reached when currentNum is not in the shuffled order, and playback then
                    // restarts at the order's first entry.
                    return randomPlayList[0];
                // Sequential mode wraps from the last row to 0; in other cases the pre-increment
                // also changes the currentNum field itself, not just the returned value.
                case 1:
                    if (currentNum == dgvPlayList.Rows.Count - 1) return 0;
                    else return ++currentNum;
                // Repeat mode returns the same row, so the current song plays again.
                case 2:
                    return currentNum;
                default:
                    return 0;
            }
        }

        //返回当前列表上一首编号
        public int PrePlay(int type)
        {
            // Mirror of NextPlay, moving one step back in the chosen mode, with row 0 as the
            // fallback for unknown modes.
            switch (type)
            {
                // Example: order [2,0,3,1] with currentNum 2 is at position 0, so it wraps to the
                // entry at position rows - 1 and returns row 1; with currentNum 3 it returns row
                // 0.
                case 0:
                    int i = 0;
                    foreach (int k in randomPlayList)
                    {
                        if (k == currentNum)
                        {
                            if (i == 0) return randomPlayList[dgvPlayList.Rows.Count - 1];
                            else return randomPlayList[--i];
                        }
                        i++;
                    }
                    return randomPlayList[0];
                case 1:
                    // Sequential mode wraps from row 0 to the last row; in other cases the
                    // pre-decrement also changes the currentNum field.
                    if (currentNum == 0) return dgvPlayList.Rows.Count - 1;
                    else return --currentNum;
                case 2:
                    return currentNum;
                default:
                    return 0;
            }
        }
        #endregion

        #region Control
        #region Play Button
        /// <summary>
        /// Hover images: the *_ico2 variant of whichever button, pause or play, matches the current
        /// state; nothing changes while the playlist is empty or in other states such as buffering.
        /// </summary>
        private void picPlay_MouseMove(object sender, MouseEventArgs e)
        {
            if (Player.currentPlaylist.count != 0)
            {
                switch (Player.playState)
                {
                    case WMPPlayState.wmppsPlaying:
                        picPlay.Image = Properties.Resources.pause_ico2;
                        break;
                    case WMPPlayState.wmppsStopped:
                    case WMPPlayState.wmppsPaused:
                    case WMPPlayState.wmppsReady:
                        picPlay.Image = Properties.Resources.play_ico2;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the normal pause or play image once the pointer leaves, using the same state
        /// mapping as the hover handler.
        /// </summary>
        private void picPlay_MouseLeave(object sender, EventArgs e)
        {
            if (Player.currentPlaylist.count != 0)
            {
                switch (Player.playState)
                {
                    case WMPPlayState.wmppsPlaying:
                        picPlay.Image = Properties.Resources.pause_ico;
                        break;
                    case WMPPlayState.wmppsStopped:
                    case WMPPlayState.wmppsPaused:
                    case WMPPlayState.wmppsReady:
                        picPlay.Image = Properties.Resources.play_ico;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Pressed images use the *_ico3 variants; while playing the cursor is also set to Hand,
        /// the state ControlPlay requires.
        /// </summary>
        private void picPlay_MouseDown(object sender, MouseEventArgs e)
        {
            if (Player.currentPlaylist.count != 0)
            {
                switch (Player.playState)
                {
                    case WMPPlayState.wmppsPlaying:
                        picPlay.Cursor = Cursors.Hand;
                        picPlay.Image = Properties.Resources.pause_ico3;
                        break;
                    case WMPPlayState.wmppsStopped:
                    case WMPPlayState.wmppsPaused:
                    case WMPPlayState.wmppsReady:
                        picPlay.Image = Properties.Resources.play_ico3;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Next Button
        /// <summary>
        /// Next and previous react to hover and press only with more than one playlist item, the
        /// same condition Player_PlaylistChange uses to enable them.
        /// </summary>
        private void picNext_MouseMove(object sender, MouseEventArgs e)
        {
            if (Player.currentPlaylist.count > 1) picNext.Image = Properties.Resources.next_ico2;
        }

        private void picNext_MouseLeave(object sender, EventArgs e)
        {
            if (Player.currentPlaylist.count > 1) picNext.Image = Properties.Resources.next_ico;
        }

        private void picNext_MouseDown(object sender, MouseEventArgs e)
        {
            if (Player.currentPlaylist.count > 1) picNext.Image = Properties.Resources.next_ico3;
        }
        #endregion

        #region Pre Button
        private void picPre_MouseMove(object sender, MouseEventArgs e)
        {
            if (Player.currentPlaylist.count > 1) picPre.Image = Properties.Resources.pre_ico2;
        }

        private void picPre_MouseLeave(object sender, EventArgs e)
        {
            if (Player.currentPlaylist.count > 1) picPre.Image = Properties.Resources.pre_ico;
        }

        private void picPre_MouseDown(object sender, MouseEventArgs e)
        {
            if (Player.currentPlaylist.count > 1) picPre.Image = Properties.Resources.pre_ico3;
        }
        #endregion

        #region Click Method

        #region Control
        #region Click()
        private void picPlay_Click(object sender, EventArgs e)
        {
            ControlPlay();
        }

        private void picNext_Click(object sender, EventArgs e)
        {
            ControlNext();
        }

        private void picPre_Click(object sender, EventArgs e)    
        {
            ControlPrevious();
        }
        #endregion
        #region Control Method
        /// <summary>
        /// Acts only with a non-empty playlist and an enabled play button: playing pauses, stopped
        /// or paused resumes, and ready starts the current row through PlaySong. In any other state
        /// it does nothing. The icon always shows the action the next click will take.
        /// </summary>
        private void ControlPlay()
        {
            if (Player.currentPlaylist.count != 0 & picPlay.Cursor == Cursors.Hand)
            {
                switch (Player.playState)
                {
                    case WMPPlayState.wmppsPlaying:
                        Player.Ctlcontrols.pause();
                        picPlay.Image = Properties.Resources.play_ico;
                        return;
                    case WMPPlayState.wmppsStopped:
                    case WMPPlayState.wmppsPaused:
                        Player.Ctlcontrols.play();
                        picPlay.Image = Properties.Resources.pause_ico;
                        return;
                    // In the ready state nothing has started yet, so the current row is loaded
                    // through PlaySong rather than resumed.
                    case WMPPlayState.wmppsReady:
                        PlaySong(currentNum, 1);
                        return;
                }
            }
        }

        /// <summary>
        /// Uses the Hand cursor set by Player_PlaylistChange as its gate, so a next hotkey also
        /// does nothing while the playlist has fewer than two items.
        /// </summary>
        private void ControlNext()
        {
            if (picNext.Cursor == Cursors.Hand)
            {
                PlaySong(NextPlay(mode), 1);
            }
        }

        private void ControlPrevious()
        {
            if (picPre.Cursor == Cursors.Hand)
            {
                PlaySong(PrePlay(mode), 1);
            }
        }
        #endregion
        #endregion

        #region Progress
        #region Initialize
        /// <summary>
        /// Resets the seek bar to empty with unfilled end caps and Default cursors, which turns off
        /// every click and hover handler on it, and hides the time labels.
        /// </summary>
        private void InitProgress()
        {
            pnlProAlready.Width = 0;

            pnlProLeft.BackgroundImage = Properties.Resources.progress_left;
            pnlProRight.BackgroundImage = Properties.Resources.progress_right;

            pnlProMain.Cursor = Cursors.Default;
            pnlProLeft.Cursor = Cursors.Default;
            pnlProRight.Cursor = Cursors.Default;

            HideProgressInfo();
        }

        /// <summary>
        /// Turns seeking on by giving the bar parts a Hand cursor; it does not show the time
        /// labels, which ShowProgressInfo does.
        /// </summary>
        private void EnableProgress()
        {
            pnlProLeft.BackgroundImage = Properties.Resources.progress_left;
            pnlProRight.BackgroundImage = Properties.Resources.progress_right;

            pnlProMain.Cursor = Cursors.Hand;
            pnlProLeft.Cursor = Cursors.Hand;
            pnlProRight.Cursor = Cursors.Hand;
        }
        #endregion

        #region Timer
        /// <summary>
        /// Runs only while EnablePlayer is true, and updates the position label, the filled width
        /// of the bar and the end caps.
        /// </summary>
        private void timerProgress_Tick(object sender, EventArgs e)
        {
            if (EnablePlayer == true)
            {
                #region time info
                // The player gives an empty position string before media has started, so "00:00"
                // is shown instead of a blank label.
                if (Player.Ctlcontrols.currentPositionString == "")
                    lblCurrentTime.Text = "00:00";
                else
                    lblCurrentTime.Text = Player.Ctlcontrols.currentPositionString;
                #endregion

                #region progress bar & thumb
                try
                {
                    // Example: a 400 px bar at 30 s of a 240 s song gives 0.125 and a 50 px filled
                    // part. With a zero duration the ratio is NaN or infinite, Convert.ToInt16
                    // throws, and the catch leaves the bar unchanged.
                    double percentPlayer = Player.Ctlcontrols.currentPosition / Player.currentMedia.duration;
                    pnlProAlready.Width = Convert.ToInt16(pnlProMain.Width * percentPlayer);

                    // The left cap shows as filled past 1 % of the song and the right cap past 99
                    // %, so the caps match the filled part between them.
                    if (percentPlayer > 0.01) pnlProLeft.BackgroundImage = Properties.Resources.progress_left2;
                    else pnlProLeft.BackgroundImage = Properties.Resources.progress_left;

                    if (percentPlayer > 0.99) pnlProRight.BackgroundImage = Properties.Resources.progress_right2;
                    else pnlProRight.BackgroundImage = Properties.Resources.progress_right;
                }
                catch
                {

                }
                #endregion

                #region duration=0
                // Ticks rarely land exactly on the end, so any remaining time above 0 and below
                // 0.5 s moves to the next song chosen by the mode. Example: at 199.7 s of 200 s,
                // 0.3 s remains and the next song starts; a remainder of exactly 0 does not
                // trigger it.
                if (Player.currentMedia.duration - Player.Ctlcontrols.currentPosition < 0.5 && Player.currentMedia.duration - Player.Ctlcontrols.currentPosition > 0)
                {
                    PlaySong(NextPlay(mode), 1);
                }
                #endregion
            }
        }

        /// <summary>
        /// Animates the played bar toward the clicked pixel (currentTime) in steps of
        /// pnlProMain.Width % 20, or 20 where that is 0, then seeks. Example: width 410 gives a
        /// step of 10, so a bar at 150 reaches a target of 205 in five ticks and then snaps to it.
        /// </summary>
        private void timerChangeProgress_Tick(object sender, EventArgs e)
        {
            int pro = (pnlProMain.Width - 1) % 20 + 1;

            // The bar moves one step per tick while it is more than a step away from the target
            // pixel in currentTime, then the last branch snaps it there.
            if (pnlProAlready.Width + pro < currentTime)
            {
                pnlProAlready.Width += pro;
            }
            else if (pnlProAlready.Width - pro > currentTime)
            {
                pnlProAlready.Width -= pro;
            }
            else
            {
                pnlProAlready.Width = currentTime;
                // The pixel becomes a fraction of the bar and then a time. Example: pixel 205 on a
                // 410 px bar is 0.5, so a 240 s song seeks to 120 s.
                percentTime = currentTime * 1.0 / pnlProMain.Width;
                Player.Ctlcontrols.currentPosition = Player.currentMedia.duration * percentTime;
                // timerProgress was stopped by the click so its ticks could not reset the width
                // during the animation; it restarts only after the seek, then this timer stops
                // itself.
                timerProgress.Start();
                timerChangeProgress.Stop();
            }
        }
        #endregion

        #region Show & Hide Info
        private void HideProgressInfo()
        {
            lblCurrentTime.Visible = false;
            lblTotalTime.Visible = false;
            lblSplit.Visible = false;
        }

        private void ShowProgressInfo()
        {
            lblCurrentTime.Visible = true;
            lblTotalTime.Visible = true;
            lblSplit.Visible = true;
        }
        #endregion

        #region Mouse
        #region Click
        /// <summary>
        /// Clicks count only when EnableProgress has set the Hand cursor; the pixel goes into
        /// currentTime and the animated seek starts.
        /// </summary>
        private void pnlProMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (pnlProMain.Cursor == Cursors.Hand)
            {
                currentTime = e.X;
                timerProgress.Stop();
                timerChangeProgress.Start();
            }
        }

        /// <summary>
        /// Same as a click on the empty part, taking the pixel relative to the filled panel.
        /// </summary>
        private void pnlProAlready_MouseClick(object sender, MouseEventArgs e)
        {
            if (pnlProAlready.Cursor == Cursors.Hand)
            {
                currentTime = e.X;
                timerProgress.Stop();
                timerChangeProgress.Start();
            }
        }
        #endregion

        #region Move
        /// <summary>
        /// Shows the time under the pointer in the total-time label, in a highlight colour.
        /// Example: x = 100 on a 400 px bar of a 240 s song gives 60 s, shown as "01:00"; minutes
        /// are not split into hours, so 3700 s shows "61:40".
        /// </summary>
        private void pnlProMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (EnablePlayer == true)
            {
                if (pnlProMain.Cursor == Cursors.Hand)
                {
                    int currTime = Convert.ToInt16(Player.currentMedia.duration * (e.X * 1.0 / pnlProMain.Width));
                    lblTotalTime.Text = String.Format("{0:00}", currTime / 60) + ":" + String.Format("{0:00}", currTime % 60);
                    lblTotalTime.ForeColor = Color.FromArgb(0xff, 0xf1, 0xa8);
                }
            }
        }

        /// <summary>
        /// Puts back the grey colour and the real duration that the hover preview replaced.
        /// </summary>
        private void pnlProMain_MouseLeave(object sender, EventArgs e)
        {
            if (EnablePlayer == true)
            {
                lblTotalTime.ForeColor = Color.FromName("Gray");
                lblTotalTime.Text = Player.currentMedia.durationString;
            }
        }

        private void pnlProAlready_MouseMove(object sender, MouseEventArgs e)
        {
            if (EnablePlayer == true)
            {
                if (pnlProAlready.Cursor == Cursors.Hand)
                {
                    int currTime = Convert.ToInt16(Player.currentMedia.duration * (e.X * 1.0 / pnlProMain.Width));
                    lblTotalTime.Text = String.Format("{0:00}", currTime / 60) + ":" + String.Format("{0:00}", currTime % 60);
                    lblTotalTime.ForeColor = Color.FromArgb(0xff, 0xf1, 0xa8);
                }
            }
        }

        private void pnlProAlready_MouseLeave(object sender, EventArgs e)
        {
            if (EnablePlayer == true)
            {
                lblTotalTime.ForeColor = Color.FromName("Gray");
                lblTotalTime.Text = Player.currentMedia.durationString;
            }
        }

        /// <summary>
        /// The left cap stands for the start of the song, so hovering it previews "00:00".
        /// </summary>
        private void pnlProLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (EnablePlayer == true)
            {
                if (pnlProLeft.Cursor == Cursors.Hand)
                {
                    lblTotalTime.Text = "00:00";
                    lblTotalTime.ForeColor = Color.FromArgb(0xff, 0xf1, 0xa8);
                }
            }
        }

        private void pnlProLeft_MouseLeave(object sender, EventArgs e)
        {
            if (EnablePlayer == true)
            {
                lblTotalTime.ForeColor = Color.FromName("Gray");
                lblTotalTime.Text = Player.currentMedia.durationString;
            }
        }

        /// <summary>
        /// Seeks back to the start through the same animated path, with a target of pixel 0.
        /// </summary>
        private void pnlProLeft_MouseClick(object sender, MouseEventArgs e)
        {
            if (pnlProLeft.Cursor == Cursors.Hand)
            {
                currentTime = 0;
                timerProgress.Stop();
                timerChangeProgress.Start();
            }
        }
        #endregion
        #endregion
        #endregion

        #region Volume

        #region Mouse Over
        /// <summary>
        /// Hover uses vol_ico2 when sound is on and vol_ico4 when muted; leaving restores vol_ico
        /// or vol_ico3.
        /// </summary>
        private void picVol_MouseMove(object sender, MouseEventArgs e)
        {
            if (Player.settings.mute == false) picVol.Image = Properties.Resources.vol_ico2;
            else picVol.Image = Properties.Resources.vol_ico4;
        }

        private void picVol_MouseLeave(object sender, EventArgs e)
        {
            if (Player.settings.mute == false) picVol.Image = Properties.Resources.vol_ico;
            else picVol.Image = Properties.Resources.vol_ico3;
        }
        #endregion

        #region Click
        //Picture
        private void picVol_Click(object sender, EventArgs e)
        {
            ControlVol();
        }

        //Function
        private void ControlVol()
        {
            // Toggles mute and shows vol_ico3 for muted and vol_ico for sound on; the volume level
            // itself is unchanged.
            if (Player.settings.mute == false)
            {
                picVol.Image = Properties.Resources.vol_ico3;
                Player.settings.mute = true;
            }
            else
            {
                picVol.Image = Properties.Resources.vol_ico;
                Player.settings.mute = false;
            }
        }

        //Mouse
        private void pnlVolMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (Player.settings.mute) picVol.Image = Properties.Resources.vol_ico;
            // The bar is about 50 px wide, so the pixel is doubled to get a 0..100 volume.
            // Example: x = 25 gives volume 50. Choosing a level also unmutes, with the icon.
            Player.settings.mute = false;
            Player.settings.volume = e.X * 2;

            // The filled width equals the clicked pixel, so the bar and the volume (twice the
            // pixel) stay in step.
            pnlVolAlready.Width = e.X;
            pnlVolLeft.BackgroundImage = Properties.Resources.progress_left2;
            pnlVolRight.BackgroundImage = Properties.Resources.progress_right;
        }

        private void pnlVolAlready_MouseClick(object sender, MouseEventArgs e)
        {
            if (Player.settings.mute) picVol.Image = Properties.Resources.vol_ico;
            Player.settings.mute = false;
            Player.settings.volume = e.X * 2;

            pnlVolAlready.Width = e.X;
            pnlVolLeft.BackgroundImage = Properties.Resources.progress_left2;
            pnlVolRight.BackgroundImage = Properties.Resources.progress_right;
        }

        /// <summary>
        /// The left cap sets volume 0 and empties the bar and the cap.
        /// </summary>
        private void pnlVolLeft_Click(object sender, EventArgs e)
        {
            if (Player.settings.mute) picVol.Image = Properties.Resources.vol_ico;
            Player.settings.volume = 0;

            pnlVolAlready.Width = 0;
            pnlVolLeft.BackgroundImage = Properties.Resources.progress_left;
        }

        /// <summary>
        /// The right cap sets volume 100 and fills the bar to 49 px with a filled right cap.
        /// </summary>
        private void pnlVolRight_Click(object sender, EventArgs e)
        {
            if (Player.settings.mute) picVol.Image = Properties.Resources.vol_ico;
            Player.settings.volume = 100;

            pnlVolAlready.Width = 49;
            pnlVolRight.BackgroundImage = Properties.Resources.progress_right2;
        }

        /// <summary>
        /// Takes a bar pixel, not a volume. Example: ChangeVol(30) sets a 30 px bar and volume 60.
        /// </summary>
        private void ChangeVol(int currentVol)
        {
            if (Player.settings.mute) picVol.Image = Properties.Resources.vol_ico;
            Player.settings.volume = currentVol * 2;

            pnlVolAlready.Width = currentVol;
            pnlVolLeft.BackgroundImage = Properties.Resources.progress_left2;
            pnlVolRight.BackgroundImage = Properties.Resources.progress_right;
        }
        #endregion

        #endregion

        #region Mode

        #region Click
        //Picture
        private void SetNullMode()
        {
            // Puts all three mode buttons back to their normal image and a Hand cursor, so each
            // one is clickable again before ChangeMode marks one as selected.
            picMode1.Cursor = Cursors.Hand;
            picMode2.Cursor = Cursors.Hand;
            picMode3.Cursor = Cursors.Hand;

            picMode1.Image = Properties.Resources.mode1_1;
            picMode2.Image = Properties.Resources.mode2_1;
            picMode3.Image = Properties.Resources.mode3_1;
        }

        //Function
        private void ChangeMode(int mode)
        {
            // Marks the chosen button with its *_3 image and a Default cursor, so its own hover
            // and click handlers ignore it while it is selected.
            switch (mode)
            {
                case 0:
                    SetNullMode();
                    picMode1.Image = Properties.Resources.mode1_3;
                    picMode1.Cursor = Cursors.Default;
                    // The parameter has the same name as the field, so this.mode is needed to
                    // store the new mode.
                    this.mode = 0;
                    break;
                case 1:
                    SetNullMode();
                    picMode2.Image = Properties.Resources.mode2_3;
                    picMode2.Cursor = Cursors.Default;
                    this.mode = 1;
                    break;
                case 2:
                    SetNullMode();
                    picMode3.Image = Properties.Resources.mode3_3;
                    picMode3.Cursor = Cursors.Default;
                    this.mode = 2;
                    break;
                // Values other than 0, 1 and 2 change neither the buttons nor the mode.
                default:
                    break;
            }
        }

        //Mouse
        private void picMode1_MouseMove(object sender, MouseEventArgs e)
        {
            // Only buttons with a Hand cursor, that is the unselected ones, get hover images.
            if (picMode1.Cursor == Cursors.Hand) picMode1.Image = Properties.Resources.mode1_2;
        }

        private void picMode1_MouseLeave(object sender, EventArgs e)
        {
            if (picMode1.Cursor == Cursors.Hand) picMode1.Image = Properties.Resources.mode1_1;
        }

        private void picMode1_MouseClick(object sender, MouseEventArgs e)
        {
            if (picMode1.Cursor == Cursors.Hand)
            {
                // A fresh order is built before entering shuffle mode, so it has one entry per
                // current playlist row as NextPlay and PrePlay need.
                randomPlayList = Shuffle(dgvPlayList.Rows.Count);
                ChangeMode(0);
            }
        }

        private void picMode2_MouseMove(object sender, MouseEventArgs e)
        {
            if (picMode2.Cursor == Cursors.Hand) picMode2.Image = Properties.Resources.mode2_2;
        }

        private void picMode2_MouseLeave(object sender, EventArgs e)
        {
            if (picMode2.Cursor == Cursors.Hand) picMode2.Image = Properties.Resources.mode2_1;
        }

        private void picMode2_Click(object sender, EventArgs e)
        {
            if (picMode2.Cursor == Cursors.Hand) ChangeMode(1);
        }

        private void picMode3_MouseMove(object sender, MouseEventArgs e)
        {
            if (picMode3.Cursor == Cursors.Hand) picMode3.Image = Properties.Resources.mode3_2;
        }

        private void picMode3_MouseLeave(object sender, EventArgs e)
        {
            if (picMode3.Cursor == Cursors.Hand) picMode3.Image = Properties.Resources.mode3_1;
        }

        private void picMode3_Click(object sender, EventArgs e)
        {
            if (picMode3.Cursor == Cursors.Hand) ChangeMode(2);
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region MusicInfo
        /// <summary>
        /// Returns the numbers 0 to size - 1 in random order: each position k is swapped with a
        /// randomly chosen position, so the result is always a permutation; size 0 gives an empty
        /// list.
        /// </summary>
        public static List<int> Shuffle(int size)
        {
            int k;
            List<int> randomArray = new List<int>(size);

            for (k = 0; k < size; k++)
            {
                // Starts from the identity order, where entry k holds k.
                randomArray.Insert(k, k);
            }

            byte[] rndBytes = new byte[4];
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            for (k = 0; k < randomArray.Count; k++)
            {
                // GetNonZeroBytes fills all four bytes with values from 1 to 255.
                rng.GetNonZeroBytes(rndBytes);
                // The bytes are joined big-endian into one int, which is negative whenever the
                // first byte is 128 or more.
                int rand32 = (rndBytes[0] << 24) | (rndBytes[1] << 16) | (rndBytes[2] << 8) | rndBytes[3];
                // Example: bytes 01 02 03 04 give 16909060, and 16909060 % 4 = 0, so with four
                // entries position k is swapped with position 0.
                int n = rand32 % randomArray.Count;
                // In C# the remainder of a negative number is negative or zero, so it is flipped
                // into the valid range. Example: -7 % 4 = -3 becomes 3.
                if (n < 0) n *= -1;
                int tmp = randomArray[k];
                randomArray[k] = randomArray[n];
                randomArray[n] = tmp;
            }
            return randomArray;
        }

        private void InitMusicInfo()
        {
            // Hides the popup and resets it to the default cover, empty text and the MP3 format
            // label.
            pnlMusicInfo.Visible = false;
            picCover.Image = Properties.Resources.cd_cover_default;
            lblMusicName.Text = "";
            lblMusicArtist.Text = "";
            lblMusicAlbum.Text = "";
            lblMusicSize.Text = "";
            lblMusicFormat.Text = "MP3";
        }

        public string SubString(string str, int count)
        {
            // Lengths are measured in GB2312 bytes, so a double-byte character counts as two.
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(str);

            // A text of count bytes or more keeps its first count - 2 bytes plus "...". Example: a
            // 20-byte ASCII title with count 18 keeps 16 characters. The Replace drops every '?',
            // including any produced when the cut splits a double-byte character.
            if (bytes.Length >= count)
                return Encoding.GetEncoding("GB2312").GetString(bytes, 0, count - 2).Replace("?", "") + "...";
            else
                return Encoding.GetEncoding("GB2312").GetString(bytes);
        }

        private void ChangeMusicInfo(int X, int Y)
        {
            InitMusicInfo();

            // The popup opens 30 px to the right of the pointer.
            int Xx = X + 30;
            int Yy = Y;
            // Keeps the popup's bottom at least 5 px inside the list. Example: list height 300,
            // popup height 120 and Y 250 give 370 > 295, so the popup moves to Y 175.
            if (Y + pnlMusicInfo.Height > dgvList.Height - 5)
            {
                Yy = dgvList.Height - pnlMusicInfo.Height - 5;
            }

            pnlMusicInfo.Location = new Point(Xx, Yy);

            // Name and album are cut to 18 and 24 GB2312 bytes; the artist is shown in full. All
            // come from row iListRow of dgvList.
            lblMusicName.Text = SubString(dgvList.Rows[iListRow].Cells["name"].Value.ToString(), 18);
            lblMusicArtist.Text = dgvList.Rows[iListRow].Cells["artist"].Value.ToString();

            lblMusicAlbum.Text = SubString(dgvList.Rows[iListRow].Cells["album"].Value.ToString(), 24);
            lblMusicSize.Text = "";
            lblMusicFormat.Text = "MP3";
            try
            {
                // Stops a cover download still running for a previous row; any exception, such as
                // none having been started yet, is ignored.
                thShowMusicInfo.Abort();
            }
            catch
            {

            }
            // Restarting the timer makes its delay count from the latest call, so quick moves
            // across rows start only one popup and download.
            timerMusicInfo.Stop();
            timerMusicInfo.Start();

        }

        private void dgvList_MouseMove(object sender, MouseEventArgs e)
        {
            // Records the last pointer position in dgvList coordinates for later use by the popup.
            InfoX = e.X;
            InfoY = e.Y;
        }

        #region threadShowMusicCover
        private void threadShowMusicCover()
        {
            // Runs on a worker thread, so every control access goes through Invoke or BeginInvoke;
            // any failure, including a failed download, leaves the default cover and is ignored.
            try
            {
                // The controls are read and set on the UI thread.
                BeginInvoke(new MethodInvoker(() => picCover.Image = Properties.Resources.cd_cover_default));
                WebClient wClient = new WebClient();
                // Invoke waits for the UI thread, since the row id is needed before GetCover can
                // return the URL to download.
                string coverURL = GetCover((string)Invoke(new Func<string>(() => dgvList.Rows[iListRow].Cells["id"].Value.ToString())));

                byte[] byteValue = wClient.DownloadData(coverURL);
                //请求图片
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byteValue);
                // A copy, as an image read from a stream needs it open, and it is closed below.
                Image cover = new Bitmap(Image.FromStream(ms));
                BeginInvoke(new MethodInvoker(() => picCover.Image = cover));
                //加载图片
                ms.Close();
                //关闭内存流

                MethodInvoker method = new MethodInvoker(ChangeSize);
                // The size label is filled from strSize on the UI thread once the cover has been
                // posted.
                BeginInvoke(method);
            }
            catch
            {

            }
        }
        #endregion

        private void ChangeSize()
        {
            lblMusicSize.Text = strSize;
        }

        private void timerMusicInfo_Tick(object sender, EventArgs e)
        {
            // Fires once per ChangeMusicInfo call, as it stops itself; the popup appears only when
            // a name was filled in, and the cover download starts on a new thread stored so a
            // later call can abort it.
            if (lblMusicName.Text != "") pnlMusicInfo.Visible = true;
            thShowMusicInfo = new Thread(new ThreadStart(threadShowMusicCover));
            thShowMusicInfo.Start();
            timerMusicInfo.Stop();
        }
        #endregion

        #region Search
        private void tsmiSearch_Click(object sender, EventArgs e)
        {
            EnableSearch();
            // The query is the menu text minus its first three characters and the "(&S) suffix.
            // Example: Text ab"xyz"(&S) gives xyz.
            txtSearch.Text = tsmiSearch.Text.Substring(3).Replace("\"(&S)", "");
            picSearch_Click(null, null);
        }
        #endregion

        #region Filter
        private void picFilter_Click(object sender, EventArgs e)
        {
            // Toggles the filter panel and the filter button's image.
            if (!pnlFilter.Visible)
            {
                pnlSeparate2.Visible = true;
                // Places the panel 200 px left of pnlMain's right edge and 27 px above pnlMain's
                // height; AdjustExtend repeats this on resize.
                pnlFilter.Location = new Point(pnlMain.Location.X + pnlMain.Width - 200, pnlMain.Height - 27);
                pnlFilter.Visible = true;
                picFilter.Image = Properties.Resources.filter2_ico;
                // The text box is enabled and focused only when the list has rows to filter.
                if (dgvList.Rows.Count > 0)
                {
                    txtFilter.Enabled = true;
                    txtFilter.Focus();
                }
                else
                    txtFilter.Enabled = false;
            }
            else
            {
                pnlFilter.Visible = false;
                pnlSeparate2.Visible = false;
                picFilter.Image = Properties.Resources.filter_ico;
            }
        }

        private void AdjustExtend()
        {
            // Only a visible panel is moved; a hidden one is placed again when picFilter_Click
            // shows it.
            if (pnlFilter.Visible)
            {
                pnlFilter.Location = new Point(pnlMain.Location.X + pnlMain.Width - 200, pnlMain.Height - 27);
            }
        }

        private void pnlMain_SizeChanged(object sender, EventArgs e)
        {
            AdjustExtend();
        }

        private static string EscapeFilter(string text)
        {
            // Escapes text for a DataColumn LIKE pattern: *, %, [ and ] go inside brackets so they
            // match literally, and a single quote is doubled. Example: 50% becomes 50[%] and it's
            // becomes it''s; empty input stays empty, so the filter matches every row.
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            bs.DataSource = ds.Tables["song"];

            string filterText = EscapeFilter(txtFilter.Text);
            // A row stays when its name, artist or album contains the text anywhere. Example: text
            // abc yields name like '%abc%' on each of the three columns.
            bs.Filter = "(name like '%" + filterText + "%' OR artist like '%" + filterText + "%' OR album like '%" + filterText + "%')";
            // A BindingSource over a DataTable filters the table's DefaultView, which the grid
            // bound to the same table also shows.
            dgvList.DataSource = ds.Tables["song"];

            // Filtering rebuilds the visible rows, so every row's check box and the select-all box
            // are cleared, and the bulk add and play buttons are disabled.
            chkAll.Checked = false;
            ChangeSearchCount();
            iCheckNum = 0;
            btnMultiAdd.Enabled = false;
            btnMultiPlay.Enabled = false;
            if (dgvList.Rows.Count != 0)
            {
                chkAll.Enabled = true;
                // The first column is the row check box, cleared by setting the string "false".
                foreach (DataGridViewRow dr in dgvList.Rows)
                    dr.Cells[0].Value = "false";
            }
            else
            {
                chkAll.Enabled = false;
            }
        }
        #endregion

        #region Settings
        private void picSettings_Click(object sender, EventArgs e)
        {
            // The pressed image stays while the modal dialog is open; ShowDialog blocks, so the
            // normal image returns only after it closes.
            picSettings.Image = Properties.Resources.settings2_ico;
            frmSettings f = new frmSettings(this);
            // A topmost main form would cover a normal dialog, so the dialog is made topmost too.
            if (TopMost == true) f.TopMost = true;
            f.ShowDialog();
            picSettings.Image = Properties.Resources.settings_ico;
        }
        #endregion

        #region Hot Key
        public void RegistHotKey()
        {
            // The five configured combinations come from Set as parallel arrays, index 0 to 4:
            // show or hide, play or pause, previous, next, mute.
            ModifierKeys[] KMod = Set.Hotkey_Mod;
            Keys[] KMain = Set.Hotkey_Main;
            // The four media keys are registered with no modifier, then the five configured
            // combinations.
            try
            {
                #region GMusic Hot key
                //global
                RegistHotKey(Google_Music_Box.ModifierKeys.None, Keys.MediaPlayPause, new HotkeyHelper.HotKeyCallBackHandler(MediaPlayPause));
                RegistHotKey(Google_Music_Box.ModifierKeys.None, Keys.MediaNextTrack, new HotkeyHelper.HotKeyCallBackHandler(MediaNextTrack));
                RegistHotKey(Google_Music_Box.ModifierKeys.None, Keys.MediaPreviousTrack, new HotkeyHelper.HotKeyCallBackHandler(MediaPreviousTrack));
                RegistHotKey(Google_Music_Box.ModifierKeys.None, Keys.MediaStop, new HotkeyHelper.HotKeyCallBackHandler(MediaStop));
                //for gmusic
                RegistHotKey(KMod[0], KMain[0], new HotkeyHelper.HotKeyCallBackHandler(ControlHideOpen));
                RegistHotKey(KMod[1], KMain[1], new HotkeyHelper.HotKeyCallBackHandler(ControlPlay));
                RegistHotKey(KMod[2], KMain[2], new HotkeyHelper.HotKeyCallBackHandler(ControlPrevious));
                RegistHotKey(KMod[3], KMain[3], new HotkeyHelper.HotKeyCallBackHandler(ControlNext));
                RegistHotKey(KMod[4], KMain[4], new HotkeyHelper.HotKeyCallBackHandler(ControlVol));
                #endregion
            }
            catch
            {
                // Single registration failures are swallowed by the three-argument overload, so
                // this catch sees errors raised here, such as arrays shorter than five entries; it
                // shows an error message and rethrows.
                MessageBox.Show("程序配置文件格式有误，请删除现有配置文件然后重新启动程序！", "错误");
                throw;
            }
        }

        public void RegistHotKey(ModifierKeys[] kModifier, Keys[] kMain)
        {
            try
            {
                // Registers the same five combinations as RegistHotKey() from the given arrays,
                // without the media keys; index errors reach the message and rethrow below.
                RegistHotKey(kModifier[0], kMain[0], new HotkeyHelper.HotKeyCallBackHandler(ControlHideOpen));//显示程序(默认Control+Alt+G)
                RegistHotKey(kModifier[1], kMain[1], new HotkeyHelper.HotKeyCallBackHandler(ControlPlay));//播放暂停
                RegistHotKey(kModifier[2], kMain[2], new HotkeyHelper.HotKeyCallBackHandler(ControlPrevious));//上一首
                RegistHotKey(kModifier[3], kMain[3], new HotkeyHelper.HotKeyCallBackHandler(ControlNext));//下一首
                RegistHotKey(kModifier[4], kMain[4], new HotkeyHelper.HotKeyCallBackHandler(ControlVol));//静音
            }
            catch
            {
                MessageBox.Show("程序配置文件格式有误，请删除现有配置文件然后重新启动程序！", "错误");
                throw;
            }
        }

        public void RegistHotKey(ModifierKeys KMod, Keys KMain, HotkeyHelper.HotKeyCallBackHandler callback)
        {
            try
            {
                // The hotkey is tied to this form's window handle; a failed registration is
                // ignored, so one failing combination does not stop the rest.
                HotkeyHelper.Regist(this.Handle, KMod, KMain, callback);
            }
            catch
            {

            }
        }
        #endregion
    }
    #endregion
}
