/*
 * Starts the program with settings saved beforehand through a Setting callback, checks what
 * appears at start, and then checks what is written back on exit. Saved values are read back with
 * a fresh Setting. A later App can reuse an earlier data directory to see the kept playlist and
 * player state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using Google_Music_Box;
using WMPLib;
using Xunit;

namespace MusicBox.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithTipsPanelPlaylistAndSettings()
        {
            string list = "<songList><song><id>S1001</id><name>晚风里的灯塔</name><artist>林予安</artist><hasFullLyrics>true</hasFullLyrics></song>"
                + "<song><id>S1002</id><name>Paper Satellites</name><artist>Mara Quill</artist><hasFullLyrics>true</hasFullLyrics></song></songList>";
            // Settings written in the callback are the ones the app starts with; here bTopMost
            // makes the main form topmost.
            using (App app = new App(s => { s.bTopMost = true; s.SaveGeneral(); }, list))
            {
                Assert.True(App.Ui(() => app.Get<ctlHelper>("ctlHelper").Visible));
                Assert.True(App.Ui(() => app.Main.TopMost));
                Assert.Equal(2, App.Ui(() => app.Main.dgvPlayList.Rows.Count));
                Assert.Equal("歌曲总数：2 首", App.Ui(() => app.Get<Label>("lblPlayListSum").Text));
            }
        }

        [Fact]
        public void StartsOnAChartAndPlaysTheLastSong()
        {
            using (App app = new App(s =>
            {
                // iStartShow 2 opens a chart at start, and iStartShowRank 0 shows up as cboRank
                // index 1.
                s.iStartShow = 2; s.iStartShowRank = 0; s.SaveGeneral();
                // With autoplay on, iRecordLastPlay 1 resumes row 1 of the playlist.
                s.bAutoPlay = true; s.iRecordLastPlay = 1; s.SavePlayback();
            }, PlaylistTests.TwoSongs))
            {
                PlaylistTests.WaitPlaying(app, 1);
                ComboBox cboRank = app.Get<ComboBox>("cboRank");
                Assert.True(App.Ui(() => cboRank.Visible && cboRank.SelectedIndex == 1));
                App.Wait(() => app.Main.dgvList.Rows.Count == 3);
                Assert.False(App.Ui(() => app.Get<ctlHelper>("ctlHelper").Visible));
            }
        }

        [Fact]
        public void ALastSongPastTheEndOfThePlaylistFallsBackToTheFirst()
        {
            // 7 is past the three playlist rows, so play starts at row 0.
            using (App app = new App(s => { s.bAutoPlay = true; s.iRecordLastPlay = 7; s.SavePlayback(); }, PlaylistTests.TwoSongs))
                PlaylistTests.WaitPlaying(app, 0);
        }

        [Fact]
        public void AutoPlayWithAnEmptyPlaylistStartsAndPlaysNothing()
        {
            // Autoplay with no rows must not fail: the window is shown and nothing plays.
            using (App app = new App(s => { s.bAutoPlay = true; s.SavePlayback(); }, "<songList />"))
            {
                Assert.True(App.Ui(() => app.Main.Visible));
                Assert.Equal(WMPPlayState.wmppsUndefined, App.Ui(() => app.Get<AxWindowsMediaPlayer>("Player").playState));
            }
        }

        [Fact]
        public void StartsOnTheLastSearch()
        {
            // The first run only leaves its search behind. iStartShow 1 makes the second run
            // repeat that search, which gives two rows with the first named Paper Satellites.
            using (App app = new App())
                app.Search("Mara");
            using (App app = new App(s => { s.iStartShow = 1; s.SaveGeneral(); }))
            {
                Assert.Equal(2, App.Ui(() => app.Main.dgvList.Rows.Count));
                Assert.Equal("Paper Satellites", App.Ui(() => app.Main.dgvList.Rows[0].Cells["name"].Value));
                Assert.False(App.Ui(() => app.Get<ctlHelper>("ctlHelper").Visible));
            }
        }

        [Fact]
        public void PlaylistAndPlayerStateAreKeptOnExit()
        {
            string dir;
            using (App app = new App(null, PlaylistTests.TwoSongs))
            {
                dir = app.Dir;
                // A click 30 pixels into the volume bar sets volume 60, twice the offset.
                app.Raise("pnlVolMain", "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 30, 2, 0));
                app.Raise("picMode3", "Click", EventArgs.Empty);
                app.Raise("picVol", "Click", EventArgs.Empty);
                app.Raise("pnlHidePlayList", "Click", EventArgs.Empty);
                // Row 2 plays, and removing row 0 then moves it to row 1, the index saved as
                // iRecordLastPlay.
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 2));
                PlaylistTests.WaitPlaying(app, 2);
                app.Set("iPlayListRow", 0);
                app.Raise("tsmiRemove", "Click", EventArgs.Empty);
            }
            Setting set = new Setting();
            // A fresh Setting reads what the exit saved: volume 60, repeat-one mode 2, mute on,
            // playlist hidden and last song 1.
            Assert.Equal(new object[] { 60, 2, true, false, 1 }, new object[] { set.iVolume, set.iMode, set.bMute, set.bOpenPlayList, set.iRecordLastPlay });
            // Passing the same directory starts the app on the files the first run left behind.
            using (App app = new App(null, null, dir))
            {
                Assert.Equal(new[] { "Paper Satellites", "草原上的风" }, PlaylistTests.PlayList(app));
                Assert.Equal("false", App.Ui(() => app.Main.dgvPlayList.Rows[1].Cells["colLrcEnable"].Value));
                AxWindowsMediaPlayer player = app.Get<AxWindowsMediaPlayer>("Player");
                Assert.Equal(60, App.Ui(() => player.settings.volume));
                Assert.True(App.Ui(() => player.settings.mute));
                Assert.Equal(2, app.Get<int>("mode"));
                Assert.False(App.Ui(() => app.Get<Panel>("pnlPlayList").Visible));
                Assert.Equal(1, app.Get<int>("currentNum"));
                Assert.True(App.Ui(() => app.Main.dgvPlayList.Rows[1].Selected));
            }
        }

        [Fact]
        public void TheTrayExitKeepsTheStateAndEnds()
        {
            using (App app = new App(null, PlaylistTests.TwoSongs))
            {
                app.Raise("picMode3", "Click", EventArgs.Empty);
                app.Raise("pnlHidePlayList", "Click", EventArgs.Empty);
                app.Set("iPlayListRow", 0);
                app.Raise("tsmiRemove", "Click", EventArgs.Empty);
                // App.EndsTheLoop must return true for the tray's exit item, and the saved
                // settings and playlist file are checked after that inside the same block.
                Assert.True(App.EndsTheLoop(() => app.Raise("tsmiExit", "Click", EventArgs.Empty)));
                Setting set = new Setting();
                Assert.Equal(new object[] { 2, false }, new object[] { set.iMode, set.bOpenPlayList });
                // Only the ids of the two songs left after removing row 0 remain in the saved
                // file.
                Assert.Equal(new[] { "S1002", "S1013" }, System.Xml.Linq.XDocument.Load(app.File("PlayList.xml")).Descendants("id").Select(x => x.Value));
            }
        }

        [Fact]
        public void ABadConfigIsRewrittenWithTheDefaults()
        {
            string dir = Path.Combine(Path.GetTempPath(), "musicbox-tests", System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "GMusic"));
            // Volume holds text instead of a number, which makes the file unusable as it stands.
            File.WriteAllText(Path.Combine(dir, "GMusic", "Config.xml"), "<Config><Mode>0</Mode><Volume>loud</Volume></Config>");
            using (App app = new App(null, null, dir))
            {
                Assert.Equal(80, App.Ui(() => app.Get<AxWindowsMediaPlayer>("Player").settings.volume));
                // Mode reads 1 although the file said 0, so every value was replaced by the
                // defaults, not only the bad one.
                Assert.Equal(1, app.Get<int>("mode"));
                Assert.Contains("<Volume>80</Volume>", File.ReadAllText(app.File("Config.xml")));
            }
        }
    }
}
