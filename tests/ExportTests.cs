/*
 * Drives the playlist export and import menu items through their file dialogs and message boxes,
 * then checks the written file, the grid and the count label. Each dialog is reached by raising a
 * click and then waiting for a form with the expected title, so the steps have to follow the order
 * in which the program opens its windows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MusicBox.Tests
{
    public class ExportTests
    {
        [Fact]
        public void PlaylistIsExportedAndImported()
        {
            string strList;
            using (App app = new App(null, PlaylistTests.TwoSongs))
            {
                // The playlist file path is kept outside the using block so that the file can be
                // read again after the app is disposed and has saved its state.
                strList = app.File("PlayList.xml");
                string strOut = Path.Combine(app.Dir, "out.xml");
                Form dlg = App.Modal(() => app.Raise("tsmiOutputPlayList", "Click", EventArgs.Empty), f => f.Text == "导出播放列表");
                Form box = App.Modal(() => App.AnswerFileDialog(dlg, strOut), f => f.Text == "提示信息");
                App.Ui(() => box.Close());
                Assert.Contains("<name>草原上的风</name>", File.ReadAllText(strOut));

                string strIn = Path.Combine(app.Dir, "in.xml");
                File.WriteAllText(strIn, "<songList><song><id>S1006</id><name>Midnight Tram</name><artist>Mara Quill Dex Harlow</artist><hasFullLyrics>false</hasFullLyrics></song></songList>");
                dlg = App.Modal(() => app.Raise("tsmiInputPlayList", "Click", EventArgs.Empty), f => f.Text == "导入播放列表");
                box = App.Modal(() => App.AnswerFileDialog(dlg, strIn), f => f.Text == "提示信息");
                // Answering Yes reloads the grid from the imported file, which replaces the three
                // starting songs with a single row.
                App.Ui(() => { box.DialogResult = DialogResult.Yes; });
                App.Wait(() => app.Main.dgvPlayList.Rows.Count == 1);
                Assert.Equal(new[] { "Midnight Tram" }, PlaylistTests.PlayList(app));
                Assert.Equal("歌曲总数：1 首", App.Ui(() => app.Get<Label>("lblPlayListSum").Text));

                // Declining the reload keeps the imported file as the playlist on exit.
                File.WriteAllText(strIn, "<songList />");
                dlg = App.Modal(() => app.Raise("tsmiInputPlayList", "Click", EventArgs.Empty), f => f.Text == "导入播放列表");
                box = App.Modal(() => App.AnswerFileDialog(dlg, strIn), f => f.Text == "提示信息");
                App.Ui(() => { box.DialogResult = DialogResult.No; });
                // Waiting for the box to hide makes sure the No answer has been handled before the
                // grid is read.
                App.Wait(() => !box.Visible);
                Assert.Single(PlaylistTests.PlayList(app));
            }
            Assert.Equal("<songList />", File.ReadAllText(strList));
        }
    }
}
