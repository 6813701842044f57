/*
 * Exercises the player controls of the main window: play and pause, seeking with clicks on the
 * progress bar, next and previous under each play mode, volume and mute, and the pop-up song tip.
 * Every test starts a fresh App, most of them with the shared three-song list. Each test raises
 * control events by name and reads player state through App.Ui. Where the result only arrives
 * later, the test polls with App.Wait.
 */
using System;
using System.Windows.Forms;
using AxWMPLib;
using Google_Music_Box;
using WMPLib;
using Xunit;

namespace MusicBox.Tests
{
    public class PlaybackTests
    {
        /// <summary>
        /// Builds a single left click at horizontal offset x, for use on the progress and volume
        /// bars.
        /// </summary>
        static MouseEventArgs At(int x) { return new MouseEventArgs(MouseButtons.Left, 1, x, 2, 0); }

        [Fact]
        public void PlayPauseSeekAndTheNextSongAtTheEnd()
        {
            using (App app = new App(null, PlaylistTests.TwoSongs))
            {
                AxWindowsMediaPlayer player = app.Get<AxWindowsMediaPlayer>("Player");
                Assert.Equal(WMPPlayState.wmppsReady, App.Ui(() => player.playState));
                // The Ready state starts the current song.
                app.Raise("picPlay", "Click", EventArgs.Empty);
                PlaylistTests.WaitPlaying(app, 0);
                // The first song lasts 26 seconds, and the seek checks below rely on that length.
                App.Wait(() => app.Get<Label>("lblTotalTime").Text == "00:26");
                app.Raise("picPlay", "Click", EventArgs.Empty);
                Assert.Equal(WMPPlayState.wmppsPaused, App.Ui(() => player.playState));
                app.Raise("picPlay", "Click", EventArgs.Empty);
                Assert.Equal(WMPPlayState.wmppsPlaying, App.Ui(() => player.playState));

                // A click on the bar seeks in proportion to its width.
                Panel pnlProMain = app.Get<Panel>("pnlProMain");
                int iWidth = App.Ui(() => pnlProMain.Width);
                app.Raise("pnlProMain", "MouseClick", At(iWidth / 2));
                // Half the bar maps to half of 26 seconds, about 13, so the position passes 12.
                App.Wait(() => player.Ctlcontrols.currentPosition >= 12);
                App.Wait(() => app.Get<Label>("lblCurrentTime").Text.StartsWith("00:1"));
                // So does a bar whose width is a multiple of 20.
                App.Ui(() => { app.Main.Width += 20 - iWidth % 20; });
                iWidth = App.Ui(() => pnlProMain.Width);
                Assert.Equal(0, iWidth % 20);
                app.Raise("pnlProMain", "MouseClick", At(iWidth / 4));
                // A quarter of 26 seconds is 6.5, which is below 10.
                App.Wait(() => player.Ctlcontrols.currentPosition < 10, 5);

                // Near the end the next song starts by the play mode (in order).
                App.Ui(() => { player.Ctlcontrols.currentPosition = 25; });
                PlaylistTests.WaitPlaying(app, 1);
                Assert.StartsWith("Paper Satellites", App.Ui(() => app.Main.Text));
            }
        }

        [Fact]
        public void NextAndPreviousFollowThePlayMode()
        {
            using (App app = new App(null, PlaylistTests.TwoSongs))
            {
                app.Raise("picNext", "Click", EventArgs.Empty);
                PlaylistTests.WaitPlaying(app, 1);
                app.Raise("picNext", "Click", EventArgs.Empty);
                PlaylistTests.WaitPlaying(app, 2);
                app.Raise("picNext", "Click", EventArgs.Empty);
                // In-order mode wraps from the last of the three rows back to row 0, and previous
                // wraps from row 0 to row 2.
                PlaylistTests.WaitPlaying(app, 0);
                app.Raise("picPre", "Click", EventArgs.Empty);
                PlaylistTests.WaitPlaying(app, 2);

                // Repeat one.
                app.Raise("picMode3", "Click", EventArgs.Empty);
                Assert.Equal(2, app.Get<int>("mode"));
                app.Raise("picNext", "Click", EventArgs.Empty);
                // Mode 2 replays the same row instead of advancing.
                PlaylistTests.WaitPlaying(app, 2);

                // Shuffle plays every song once before the order comes round again.
                app.Raise("picMode1", "MouseClick", At(1));
                Assert.Equal(0, app.Get<int>("mode"));
                System.Collections.Generic.HashSet<int> played = new System.Collections.Generic.HashSet<int>();
                for (int i = 0; i < 3; i++)
                {
                    // NextPlay(0) is asked for the shuffled index before the click, so the wait
                    // knows which row to expect.
                    int iNext = App.Ui(() => app.Main.NextPlay(0));
                    app.Raise("picNext", "Click", EventArgs.Empty);
                    PlaylistTests.WaitPlaying(app, iNext);
                    played.Add(iNext);
                }
                // Three picks over three songs give three distinct rows, so no song repeats within
                // the round.
                Assert.Equal(3, played.Count);
            }
        }

        [Fact]
        public void VolumeAndMute()
        {
            using (App app = new App())
            {
                AxWindowsMediaPlayer player = app.Get<AxWindowsMediaPlayer>("Player");
                // Config's default volume 80 is restored through ChangeVol(80 / 2).
                Assert.Equal(80, App.Ui(() => player.settings.volume));
                Assert.Equal(40, App.Ui(() => app.Get<Panel>("pnlVolAlready").Width));
                // A click 25 pixels in sets volume 50, twice the offset, which matches the
                // 40-pixel bar for volume 80.
                app.Raise("pnlVolMain", "MouseClick", At(25));
                Assert.Equal(50, App.Ui(() => player.settings.volume));
                // The right and left ends of the bar jump straight to 100 and 0.
                app.Raise("pnlVolRight", "Click", EventArgs.Empty);
                Assert.Equal(100, App.Ui(() => player.settings.volume));
                app.Raise("pnlVolLeft", "Click", EventArgs.Empty);
                Assert.Equal(0, App.Ui(() => player.settings.volume));
                // Each click on the speaker icon flips mute.
                app.Raise("picVol", "Click", EventArgs.Empty);
                Assert.True(App.Ui(() => player.settings.mute));
                app.Raise("picVol", "Click", EventArgs.Empty);
                Assert.False(App.Ui(() => player.settings.mute));
            }
        }

        [Fact]
        public void TheSongTipShowsTheNewSongAndGoesByItself()
        {
            using (App app = new App(null, PlaylistTests.TwoSongs))
            {
                frmTips tips = app.Get<frmTips>("frmTips");
                // State 0 means no tip is showing; after a song starts, the test waits for state
                // 2.
                Assert.Equal(0, App.Ui(() => tips.CurrentState));
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                App.Wait(() => tips.CurrentState == 2);
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                // A second song started while the tip is up enables timerInterval, and currentName
                // shows the new song once that timer has stopped.
                Assert.True(App.Ui(() => app.Get<Timer>("timerInterval").Enabled));
                App.Wait(() => !app.Get<Timer>("timerInterval").Enabled);
                Assert.Equal("Paper Satellites", app.Get<string>("currentName"));
                App.Wait(() => tips.CurrentState == 0, 20);

                // With the tip turned off, a new song shows none.
                app.Main.bMusicTip = false;
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 2));
                Assert.Equal(0, App.Ui(() => tips.CurrentState));
            }
        }
    }
}
