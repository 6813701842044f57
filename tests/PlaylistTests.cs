/*
 * Covers how songs reach the playlist grid, and how playing, removing and clearing keep the
 * current index, the player queue and the labels in step. It also defines the shared fixture
 * TwoSongs, which in fact holds three songs. Two helpers are used by the other test classes:
 * PlayList reads the name column of every playlist row, and WaitPlaying polls until the player
 * reports Playing and currentNum equals the given row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using Google_Music_Box;
using WMPLib;
using Xunit;

namespace MusicBox.Tests
{
    public class PlaylistTests
    {
        /// <summary>
        /// Passed to App as the starting playlist; grid rows 0 to 2 follow the order of its three
        /// song elements.
        /// </summary>
        public const string TwoSongs = "<songList><song><id>S1001</id><name>晚风里的灯塔</name><artist>林予安</artist><hasFullLyrics>true</hasFullLyrics></song>"
            + "<song><id>S1002</id><name>Paper Satellites</name><artist>Mara Quill</artist><hasFullLyrics>true</hasFullLyrics></song>"
            + "<song><id>S1013</id><name>草原上的风</name><artist>巴特尔</artist><hasFullLyrics>false</hasFullLyrics></song></songList>";

        public static string[] PlayList(App app)
        {
            // Reads the rows inside App.Ui and returns a plain array, so assertions compare values
            // rather than live rows.
            return App.Ui(() => app.Main.dgvPlayList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value.ToString()).ToArray());
        }

        public static void WaitPlaying(App app, int row)
        {
            AxWindowsMediaPlayer player = app.Get<AxWindowsMediaPlayer>("Player");
            // Checking the row as well as the play state tells a newly started song apart from one
            // that was already playing.
            App.Wait(() => player.playState == WMPPlayState.wmppsPlaying && app.Get<int>("currentNum") == row);
        }

        [Fact]
        public void PreviewAddsTheResultToThePlaylistAndPlaysIt()
        {
            using (App app = new App())
            {
                app.Search("Mara");
                // Column 1 of result row 1 adds that result to the playlist and plays it, and the
                // new row 0 gets a link built from the song id.
                app.Raise("dgvList", "CellContentClick", new DataGridViewCellEventArgs(1, 1));
                WaitPlaying(app, 0);
                Assert.Equal(new[] { "Midnight Tram" }, PlayList(app));
                Assert.EndsWith("/music/audio?id=S1006", App.Ui(() => app.Main.dgvPlayList.Rows[0].Cells["colUrl"].Value.ToString()));
                Assert.StartsWith("Midnight Tram - Mara Quill Dex Harlow - ", App.Ui(() => app.Main.Text));

                // A double click on result row 0 appends it as row 1 and plays it.
                app.Raise("dgvList", "CellDoubleClick", new DataGridViewCellEventArgs(6, 0));
                WaitPlaying(app, 1);
                // Setting iListRow picks the row the context menu acts on. Playing result 0 again
                // appends it a second time, so duplicates are allowed.
                app.Set("iListRow", 0);
                app.Raise("tsmiPlay", "Click", EventArgs.Empty);
                WaitPlaying(app, 2);
                Assert.Equal(new[] { "Midnight Tram", "Paper Satellites", "Paper Satellites" }, PlayList(app));
            }
        }

        [Fact]
        public void CheckedResultsAreAddedOrPlayed()
        {
            using (App app = new App())
            {
                app.Search("海边");
                // Column 2 only adds the result: it is not played, and its colUrl is left empty.
                app.Raise("dgvList", "CellContentClick", new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(new[] { "晚风里的灯塔" }, PlayList(app));
                Assert.Equal("", App.Ui(() => app.Main.dgvPlayList.Rows[0].Cells["colUrl"].Value));
                Assert.Equal("歌曲总数：1 首", App.Ui(() => app.Get<Label>("lblPlayListSum").Text));

                // A check box click toggles its row and the buttons follow the count of checked rows.
                Button btnMultiAdd = app.Get<Button>("btnMultiAdd");
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 1));
                Assert.True(App.Ui(() => btnMultiAdd.Enabled));
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 1));
                Assert.False(App.Ui(() => btnMultiAdd.Enabled));
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 1));
                // With only row 1 checked, the add button appends just that song.
                app.Raise("btnMultiAdd", "Click", EventArgs.Empty);
                App.Wait(() => app.Main.dgvPlayList.Rows.Count == 2);
                Assert.Equal(new[] { "晚风里的灯塔", "雨巷来信" }, PlayList(app));
                Assert.False(App.Ui(() => btnMultiAdd.Enabled));
                // The count starts again after an addition, after select-all and after a filter.
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 0));
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.False(App.Ui(() => btnMultiAdd.Enabled));
                // Unchecking both rows after select-all leaves none checked, and the button is
                // disabled.
                App.Ui(() => { app.Main.chkAll.Checked = true; });
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 0));
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 1));
                Assert.False(App.Ui(() => btnMultiAdd.Enabled));
                app.Raise("dgvList", "CellClick", new DataGridViewCellEventArgs(0, 0));
                // Row 0 is checked just before the filter, so the disabled button shows that the
                // filter change cleared the count rather than an empty selection.
                App.Ui(() => { app.Get<TextBox>("txtFilter").Text = "雨"; });
                Assert.False(App.Ui(() => btnMultiAdd.Enabled));
                App.Ui(() => { app.Get<TextBox>("txtFilter").Text = ""; });

                App.Ui(() => { app.Main.chkAll.Checked = true; });
                // Check cells hold the string "true", not a bool.
                Assert.All(App.Ui(() => app.Main.dgvList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray()), v => Assert.Equal("true", v));
                app.Raise("btnMultiPlay", "Click", EventArgs.Empty);
                // Both checked results are appended as rows 2 and 3, and the first of them, row 2,
                // starts playing.
                WaitPlaying(app, 2);
                Assert.Equal(new[] { "晚风里的灯塔", "雨巷来信", "晚风里的灯塔", "雨巷来信" }, PlayList(app));
                Assert.False(App.Ui(() => app.Main.chkAll.Checked));

                // Enter on a selected result checks it.
                App.Ui(() => { app.Main.dgvList.Rows[0].Selected = true; });
                app.Raise("dgvList", "KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("true", App.Ui(() => app.Main.dgvList.Rows[0].Cells[0].Value));
                Assert.True(App.Ui(() => btnMultiAdd.Enabled));
            }
        }

        [Fact]
        public void PlayingAPlaylistSongShowsItEverywhere()
        {
            using (App app = new App(null, TwoSongs))
            {
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                WaitPlaying(app, 1);
                Assert.Equal("Paper Satellites - Mara Quill - 谷歌音乐盒", App.Ui(() => app.Main.Text));
                Assert.Equal("Paper Satellites - Mara Quill - 谷歌音乐盒", App.Ui(() => app.Get<NotifyIcon>("notifyIcon").Text));
                // The playing row is drawn in RGB 61, 111, 212. The row left behind returns to
                // RoyalBlue, which is checked after the next song starts.
                Assert.Equal(Color.FromArgb(61, 111, 212), App.Ui(() => app.Main.dgvPlayList.Rows[1].Cells[0].Style.ForeColor));
                Assert.NotEqual(0, App.Ui(() => app.Get<frmTips>("frmTips").CurrentState));

                App.Ui(() => { app.Main.dgvPlayList.ClearSelection(); app.Main.dgvPlayList.Rows[2].Selected = true; });
                app.Raise("dgvPlayList", "KeyDown", new KeyEventArgs(Keys.Enter));
                WaitPlaying(app, 2);
                Assert.Equal(Color.RoyalBlue, App.Ui(() => app.Main.dgvPlayList.Rows[1].Cells[0].Style.ForeColor));

                // iPlayListRow chooses the row the playlist context menu acts on.
                app.Set("iPlayListRow", 0);
                app.Raise("tsmiPlayListPlay", "Click", EventArgs.Empty);
                WaitPlaying(app, 0);

                // A song whose link can't be had is left without one, and the program goes on.
                App.Ui(() => { app.Main.dgvPlayList.Rows[1].Cells["id"].Value = "S0000"; });
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(1, app.Get<int>("currentNum"));
                Assert.Equal("", App.Ui(() => app.Main.dgvPlayList.Rows[1].Cells["colUrl"].Value));
            }
        }

        [Fact]
        public void TheSongTipLeavesTheFocusInTheMainWindow()
        {
            using (App app = new App(null, TwoSongs))
            {
                // Focus has to start in the grid for the final check to show that the tip did not
                // take it.
                App.Ui(() => app.Main.dgvPlayList.Focus());
                Assert.True(App.Ui(() => app.Main.dgvPlayList.Focused));
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                WaitPlaying(app, 1);
                // The test waits for state 2 so the tip is fully shown before focus is checked.
                App.Wait(() => app.Get<frmTips>("frmTips").CurrentState == 2);
                Assert.True(App.Ui(() => app.Main.dgvPlayList.Focused));
            }
        }

        [Fact]
        public void RemovingAndClearingKeepTheCurrentSong()
        {
            // Appends a fourth song so that removals can leave rows both before and after the
            // current one.
            using (App app = new App(null, TwoSongs.Replace("</songList>", "<song><id>S1004</id><name>Copper Rivers</name><artist>The Lantern Fold</artist><hasFullLyrics>false</hasFullLyrics></song></songList>")))
            {
                app.Raise("dgvPlayList", "CellDoubleClick", new DataGridViewCellEventArgs(0, 2));
                WaitPlaying(app, 2);
                // Removing a row above the current one moves the current index with its song.
                app.Set("iPlayListRow", 0);
                app.Raise("tsmiRemove", "Click", EventArgs.Empty);
                Assert.Equal(new[] { "Paper Satellites", "草原上的风", "Copper Rivers" }, PlayList(app));
                Assert.Equal(1, app.Get<int>("currentNum"));
                // The player's own playlist drops the removed song too, which keeps its indexes
                // aligned with the grid rows.
                Assert.Equal(3, App.Ui(() => app.Get<AxWindowsMediaPlayer>("Player").currentPlaylist.count));

                // Removing the playing row and the last one goes on with the first song.
                App.Ui(() => { app.Main.dgvPlayList.ClearSelection(); app.Main.dgvPlayList.Rows[1].Selected = true; app.Main.dgvPlayList.Rows[2].Selected = true; });
                app.Raise("dgvPlayList", "KeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "Paper Satellites" }, PlayList(app));
                WaitPlaying(app, 0);
                Assert.Equal("歌曲总数：1 首", App.Ui(() => app.Get<Label>("lblPlayListSum").Text));

                // picClear asks for confirmation first: Cancel leaves the single row, and OK
                // empties everything.
                Form box = App.Modal(() => app.Raise("picClear", "Click", EventArgs.Empty));
                App.Ui(() => { box.DialogResult = DialogResult.Cancel; });
                App.Wait(() => !box.Visible);
                Assert.Single(PlayList(app));
                box = App.Modal(() => app.Raise("picClear", "Click", EventArgs.Empty));
                App.Ui(() => { box.DialogResult = DialogResult.OK; });
                App.Wait(() => app.Main.dgvPlayList.Rows.Count == 0);
                Assert.Equal("歌曲总数：0 首", App.Ui(() => app.Get<Label>("lblPlayListSum").Text));
                // After clearing, currentNum is -1 and the player has no media, so its state is
                // Undefined.
                Assert.Equal(-1, app.Get<int>("currentNum"));
                Assert.Equal(WMPPlayState.wmppsUndefined, App.Ui(() => app.Get<AxWindowsMediaPlayer>("Player").playState));
            }
        }
    }
}
