using System.IO;
using System.Windows.Forms;
using Google_Music_Box;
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
            using (App app = new App(s => { s.bTopMost = true; s.SaveSettings_0(); }, list))
            {
                Assert.True(App.Ui(() => app.Get<ctlHelper>("ctlHelper").Visible));
                Assert.True(App.Ui(() => app.Main.TopMost));
                Assert.Equal(2, App.Ui(() => app.Main.dgvPlayList.Rows.Count));
                Assert.Equal("歌曲总数：2 首", App.Ui(() => app.Get<Label>("lblPlayListSum").Text));
            }
        }
    }
}
