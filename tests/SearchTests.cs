/*
 * Checks the search results grid: keyword and chart searches, the rules that stop a search and a
 * chart load from overlapping, the live filter, the hover info panel, name truncation and the
 * context-menu searches. Names reads the name column of every result row inside App.Ui, so each
 * test can compare plain arrays. Searches and chart loads finish later, so tests wait for the
 * search or chart control to be enabled again and for pnlInfo to be hidden before reading rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Google_Music_Box;
using Xunit;

namespace MusicBox.Tests
{
    public class SearchTests
    {
        static string[] Names(App app)
        {
            return App.Ui(() => app.Main.dgvList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value.ToString()).ToArray());
        }

        [Fact]
        public void SearchListsTheMatchingSongsWithOnlyTheirVisibleColumns()
        {
            using (App app = new App())
            {
                app.Search("林予安");
                Assert.Equal(new[] { "晚风里的灯塔", "雨巷来信" }, Names(app));
                // A song with several artists shows them joined by a space in one cell.
                Assert.Equal("林予安 周北辰", App.Ui(() => app.Main.dgvList.Rows[1].Cells["artist"].Value));
                // Sorting the names makes the check independent of column order, and every column
                // not listed is hidden.
                Assert.Equal(new[] { "album", "artist", "colAdd", "colChk", "colDownload", "colLrc", "colPlay", "name" },
                    App.Ui(() => app.Main.dgvList.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).OrderBy(n => n).ToArray()));
                Assert.Equal("2 首歌曲", App.Ui(() => app.Get<Label>("lblResInfo").Text));
                // ctlHelper, which is shown at start, is hidden once results appear.
                Assert.False(App.Ui(() => app.Get<ctlHelper>("ctlHelper").Visible));
            }
        }

        [Fact]
        public void TheTextColumnsFillTheListWhenThePlaylistIsHidden()
        {
            using (App app = new App())
            {
                // Hiding the playlist widens the results grid before the search fills it.
                app.Raise("pnlHidePlayList", "Click", EventArgs.Empty);
                app.Search("Mara");
                DataGridView dgv = app.Main.dgvList;
                int[] text = App.Ui(() => new[] { "name", "artist", "album" }.Select(n => dgv.Columns[n].Width).ToArray());
                int rest = App.Ui(() => dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill).Sum(c => c.Width));
                // The fill columns take whatever the fixed visible columns leave of the display
                // width, with up to 3 pixels of rounding left over.
                Assert.InRange(App.Ui(() => dgv.DisplayRectangle.Width) - rest - text.Sum(), 0, 3);
            }
        }

        [Fact]
        public void EmptyKeywordIsRefusedWithAMessage()
        {
            using (App app = new App())
            {
                // Searching while txtSearch is still empty opens a message box instead of running
                // a search.
                Form box = App.Modal(() => app.Raise("picSearch", "Click", EventArgs.Empty));
                Assert.Equal("提示信息", App.Ui(() => box.Text));
                App.Ui(() => box.Close());
                Assert.True(App.Ui(() => app.Get<PictureBox>("picSearch").Enabled));
            }
        }

        [Fact]
        public void ChartListsItsSongsAndAnEmptyChartShowsNoResult()
        {
            using (App app = new App())
            {
                // picRank swaps the keyword box for the chart list.
                app.Raise("picRank", "Click", EventArgs.Empty);
                ComboBox cboRank = app.Get<ComboBox>("cboRank");
                Assert.True(App.Ui(() => cboRank.Visible && !app.Get<TextBox>("txtSearch").Visible));
                App.Ui(() => { cboRank.SelectedIndex = 1; });
                App.Wait(() => cboRank.Enabled && !app.Get<Panel>("pnlInfo").Visible);
                Assert.Equal(new[] { "晚风里的灯塔", "雨巷来信", "青石板路" }, Names(app));
                Assert.False(App.Ui(() => app.Get<Label>("lblNoneResult").Visible));

                // Chart 17 has no songs: the grid is empty, the no-result label shows, and
                // select-all is disabled.
                App.Ui(() => { cboRank.SelectedIndex = 17; });
                App.Wait(() => cboRank.Enabled && !app.Get<Panel>("pnlInfo").Visible);
                Assert.Empty(Names(app));
                Assert.True(App.Ui(() => app.Get<Label>("lblNoneResult").Visible));
                Assert.False(App.Ui(() => app.Main.chkAll.Enabled));

                // A search asked for while a chart loads is not started over it, and no chart can be
                // picked while a search runs.
                TextBox txtSearch = app.Get<TextBox>("txtSearch");
                // All four steps run in one UI call, so the search click and the Enter key arrive
                // while chart 1 is still loading. The rows that follow are the chart's, which
                // shows the search was not run.
                App.Ui(() => { cboRank.SelectedIndex = 1; app.Raise("picSearch", "Click", EventArgs.Empty); txtSearch.Text = "Mara"; app.Raise("txtSearch", "KeyPress", new KeyPressEventArgs('\r')); });
                App.Wait(() => cboRank.Enabled && !app.Get<Panel>("pnlInfo").Visible);
                Assert.Equal(new[] { "晚风里的灯塔", "雨巷来信", "青石板路" }, Names(app));
                // Enter starts the search, and in the same call picRank finds the chart list
                // disabled. The wait then lets the search finish before the app is disposed.
                Assert.False(App.Ui(() => { app.Raise("txtSearch", "KeyPress", new KeyPressEventArgs('\r')); app.Raise("picRank", "Click", EventArgs.Empty); return cboRank.Enabled; }));
                App.Wait(() => cboRank.Enabled && !app.Get<Panel>("pnlInfo").Visible);
            }
        }

        [Fact]
        public void FilterKeepsRowsWhoseNameArtistOrAlbumHoldTheText()
        {
            using (App app = new App())
            {
                app.Raise("picRank", "Click", EventArgs.Empty);
                // Chart 6 holds three songs for the filter to narrow.
                App.Ui(() => { app.Get<ComboBox>("cboRank").SelectedIndex = 6; });
                App.Wait(() => app.Get<ComboBox>("cboRank").Enabled && !app.Get<Panel>("pnlInfo").Visible);
                Assert.Equal(3, Names(app).Length);

                app.Raise("picFilter", "Click", EventArgs.Empty);
                Panel pnlFilter = app.Get<Panel>("pnlFilter");
                Panel pnlMain = app.Get<Panel>("pnlMain");
                // The filter panel opens aligned to the right edge of pnlMain.
                Assert.True(App.Ui(() => pnlFilter.Visible && pnlFilter.Right == pnlMain.Right));
                TextBox txtFilter = app.Get<TextBox>("txtFilter");
                // Matching ignores case: the lowercase text finds a row where it appears
                // capitalised.
                App.Ui(() => { txtFilter.Text = "quill"; });
                Assert.Equal(new[] { "Paper Satellites" }, Names(app));
                App.Ui(() => { txtFilter.Text = "海边"; });
                Assert.Equal(new[] { "晚风里的灯塔" }, Names(app));
                // LIKE's wildcards and quotes in the text are matched literally.
                App.Ui(() => { txtFilter.Text = "*'["; });
                // None of the rows contains these characters, so a literal match leaves the grid
                // empty and select-all disabled.
                Assert.Empty(Names(app));
                Assert.False(App.Ui(() => app.Main.chkAll.Enabled));
                App.Ui(() => { txtFilter.Text = ""; });
                Assert.Equal(3, Names(app).Length);
            }
        }

        [Fact]
        public void RestingOnAResultShowsItsInfoAndCover()
        {
            using (App app = new App())
            {
                app.Search("海边");
                // Hovering over column 6 of row 1 opens the panel with that row's name and artist
                // and loads a 120 by 120 cover.
                app.Raise("dgvList", "CellMouseMove", new DataGridViewCellMouseEventArgs(6, 1, 5, 5, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0)));
                App.Wait(() => app.Get<Panel>("pnlMusicInfo").Visible);
                Assert.Equal("雨巷来信", App.Ui(() => app.Get<Label>("lblMusicName").Text));
                Assert.Equal("林予安 周北辰", App.Ui(() => app.Get<Label>("lblMusicArtist").Text));
                App.Wait(() => app.Get<PictureBox>("picCover").Image.Size == new Size(120, 120));

                app.Raise("dgvList", "MouseLeave", EventArgs.Empty);
                Assert.False(App.Ui(() => app.Get<Panel>("pnlMusicInfo").Visible));
            }
        }

        [Fact]
        public void LongNamesAreCutByTheirGB2312Bytes()
        {
            using (App app = new App())
            {
                // The 24-byte name is over the 18-byte limit, and the expected text keeps 16
                // bytes, 8 characters, before the "...".
                Assert.Equal("晚风里的灯塔晚风...", app.Main.SubString("晚风里的灯塔晚风里的灯塔", 18));
                Assert.Equal("Paper Satellites", app.Main.SubString("Paper Satellites", 18));
                // A cut through a double-byte character drops its half.
                Assert.Equal("abc晚风里的灯塔...", app.Main.SubString("abc晚风里的灯塔晚风", 18));
            }
        }

        [Fact]
        public void ContextMenuSearchesForTheCellText()
        {
            using (App app = new App())
            {
                app.Search("雨巷");
                MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);
                // A right button press on column 8 of row 0 picks that cell's text for the menu.
                // Closing the menu and then raising tsmiSearch runs the search the menu item would
                // start.
                app.Raise("dgvList", "CellMouseDown", new DataGridViewCellMouseEventArgs(8, 0, 5, 5, right));
                App.Ui(() => app.Get<ContextMenuStrip>("cmsFun").Close());
                app.Raise("tsmiSearch", "Click", EventArgs.Empty);
                App.Wait(() => app.Get<PictureBox>("picSearch").Enabled && !app.Get<Panel>("pnlInfo").Visible);
                Assert.Equal(new[] { "晚风里的灯塔", "雨巷来信" }, Names(app));

                // AddToList(1, false) puts result row 1 into the playlist, so there is a playlist
                // row to right-click.
                app.Call("AddToList", 1, false);
                app.Raise("dgvPlayList", "CellMouseDown", new DataGridViewCellMouseEventArgs(0, 0, 5, 5, right));
                App.Ui(() => app.Get<ContextMenuStrip>("cmsPlayListFun").Close());
                app.Raise("tsmiPlayListSearch", "Click", EventArgs.Empty);
                App.Wait(() => app.Get<PictureBox>("picSearch").Enabled && !app.Get<Panel>("pnlInfo").Visible);
                // The playlist menu searches by the song name and writes that name into txtSearch.
                Assert.Equal("雨巷来信", App.Ui(() => app.Get<TextBox>("txtSearch").Text));
                Assert.Equal(new[] { "雨巷来信" }, Names(app));
            }
        }
    }
}
