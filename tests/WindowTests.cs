/*
 * Drives the running Google_Music_Box windows end to end, one scenario per test. Each test starts
 * an App over a song list or saved settings, then raises menu items, buttons and events on the
 * main form. It checks the forms, controls and saved Setting that result. Private controls are
 * reached by reflection through F, and control state is read and written through App.Ui. App.Modal
 * returns the form that an action opens, chosen by a predicate, and App.Wait polls until a
 * condition holds.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Google_Music_Box;
using Xunit;

namespace MusicBox.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Two songs in the service's XML shape: row 0 is S1001 with full lyrics and row 1 is S1004
        /// without, which gives the success and failure paths of the lyrics and download tests.
        /// </summary>
        const string List = "<songList><song><id>S1001</id><name>晚风里的灯塔</name><artist>林予安</artist><hasFullLyrics>true</hasFullLyrics></song>"
            + "<song><id>S1004</id><name>Copper Rivers</name><artist>The Lantern Fold</artist><hasFullLyrics>false</hasFullLyrics></song></songList>";
        /// <summary>
        /// Lets GetField and GetMethod reach non-public instance members, such as the designer's
        /// control fields and the protected WndProc.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // A control of a window, or another private field; call on the UI thread.
        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        /// <summary>
        /// Matches the caption exactly, so it must be given in the form's own language; First
        /// throws if no button has that text.
        /// </summary>
        static void Press(Form f, string button) { App.Ui(() => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick()); }

        /// <summary>
        /// The playlist row is set before the menu item is raised so that its handler acts on that
        /// song; which picks the form to return when the click opens more than one.
        /// </summary>
        static Form OpenFromPlayList(App app, int row, string item, Func<Form, bool> which)
        {
            app.Set("iPlayListRow", row);
            return App.Modal(() => app.Raise(item, "Click", EventArgs.Empty), which);
        }

        [Fact]
        public void LyricsWindowShowsTheLinesOrSaysItFailed()
        {
            using (App app = new App(null, List))
            {
                Form f = OpenFromPlayList(app, 0, "tsmiPlayListLrc", x => x is frmLRC);
                TextBox txt = App.Ui(() => F<TextBox>(f, "txtLrc"));
                // The text box first shows a loading placeholder, and the lines arrive later, so
                // the test waits for that text to change before checking the title and lines.
                App.Wait(() => txt.Text != "正在获取歌词...");
                Assert.Equal("晚风里的灯塔 - 歌词", App.Ui(() => f.Text));
                Assert.Equal(new[] { "晚风吹过了海岸线", "灯塔还亮在我眼前", "你说明天会更远", "我把心事写成信笺" }, App.Ui(() => txt.Lines));

                // Row 1 has hasFullLyrics false, so this window must settle on the failure text
                // instead of lyrics.
                f = OpenFromPlayList(app, 1, "tsmiPlayListLrc", x => x is frmLRC);
                txt = App.Ui(() => F<TextBox>(f, "txtLrc"));
                App.Wait(() => txt.Text == "无法获取歌词");
            }
        }

        // Mono's file dialog makes thumbnails of the images in its folder on a thread that holds a lock
        // while it waits for the UI thread, and closing the dialog takes that lock on the UI thread.
        static void StopThumbnails(Form dialog)
        {
            // The file view is found by its type name, because the code reaches it only as a
            // Control.
            Control view = App.Ui(() => dialog.Controls.Cast<Control>().First(c => c.GetType().Name == "MWFFileView"));
            object creator = null;
            // The creator field can still be null when the dialog first appears, so it is polled
            // until set.
            App.Wait(() => (creator = F<object>(view, "thumbCreator")) != null);
            creator.GetType().GetMethod("Stop").Invoke(creator, null);
        }

        [Fact]
        public void DownloadWritesTheServedSongOrClosesWhenCancelled()
        {
            using (App app = new App(null, List))
            {
                // The click opens frmDown and, over it, the save dialog; the predicate returns the
                // dialog.
                Form dlg = OpenFromPlayList(app, 0, "tsmiPlayListDown", x => !(x is frmDown));
                StopThumbnails(dlg);
                // Cancelling the dialog must also close frmDown itself, which the wait below
                // checks.
                Press(dlg, "Cancel");
                App.Wait(() => !Application.OpenForms.OfType<frmDown>().Any());

                dlg = OpenFromPlayList(app, 0, "tsmiPlayListDown", x => !(x is frmDown));
                StopThumbnails(dlg);
                string file = Path.Combine(app.Dir, "song.mp3");
                // The file-name box is found by its suggested name, the song name plus .mp3;
                // replacing it with a path in app.Dir keeps the download inside the test folder.
                App.Ui(() => dlg.Controls.OfType<ComboBox>().Single(c => c.Text == "晚风里的灯塔.mp3").Text = file);
                // Saving runs the download and ends in a message box, which is found by its type
                // name.
                Form box = App.Modal(() => dlg.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick(), x => x.GetType().Name == "MessageBoxForm");
                // The label is read while the box is still open, so it already shows the finished
                // state before OK is pressed.
                Assert.Equal("下载完成", App.Ui(() => F<Label>(Application.OpenForms.OfType<frmDown>().Single(), "lblInfo").Text));
                Press(box, "OK");
                // The saved file must equal, byte for byte, what the server gives for S1001 when
                // fetched separately.
                Assert.Equal(new WebClient().DownloadData("http://www.google.cn/music/audio?id=S1001"), File.ReadAllBytes(file));
            }
        }

        [Fact]
        public void SettingsOkAppliesAndSavesAndCancelChangesNothing()
        {
            using (App app = new App())
            {
                Form f = App.Modal(() => app.Raise("picSettings", "Click", EventArgs.Empty), x => x is frmSettings);
                App.Ui(() => F<CheckBox>(f, "chkTopMost").Checked = true);
                // Cancelling must change neither the live window nor the saved settings; a new
                // Setting reads back what was stored.
                Press(f, "取消");
                App.Wait(() => !f.Visible);
                Assert.False(App.Ui(() => app.Main.TopMost));
                Assert.False(new Setting().bTopMost);

                f = App.Modal(() => app.Raise("picSettings", "Click", EventArgs.Empty), x => x is frmSettings);
                App.Ui(() =>
                {
                    F<CheckBox>(f, "chkTopMost").Checked = true;
                    F<CheckBox>(f, "chkMusicTip").Checked = false;
                    F<ComboBox>(f, "cboCloseWay").SelectedIndex = 1;
                    F<NumericUpDown>(f, "nudSongNums").Value = 0;
                });
                TextBox key = App.Ui(() => F<TextBox>(f, "txtKey0"));
                // The key box turns a KeyDown with modifiers into text, so Control+Shift+H becomes
                // "Ctrl + Shift + H".
                App.Raise(key, "KeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.H));
                Assert.Equal("Ctrl + Shift + H", App.Ui(() => key.Text));
                Press(f, "确定");
                App.Wait(() => !f.Visible);
                // 0 songs means no limit, searched as 1000.
                Assert.Equal(new object[] { true, false, 1, 1000 }, App.Ui(() => new object[] { app.Main.TopMost, app.Main.bMusicTip, app.Main.iCloseWay, app.Main.iSongNums }));
                // Unlike the form, Setting keeps the raw 0 songs, and hotkey slot 0 stores its
                // modifiers and its key separately.
                Setting s = new Setting();
                Assert.Equal(new object[] { true, false, 1, 0, Google_Music_Box.ModifierKeys.Control | Google_Music_Box.ModifierKeys.Shift, Keys.H },
                    new object[] { s.bTopMost, s.bMusicTip, s.iCloseWay, s.iSongNums, s.Hotkey_Mod[0], s.Hotkey_Main[0] });
            }
        }

        [Fact]
        public void CloseAsksThenHidesToTrayAndTheTrayMenuTogglesIt()
        {
            // The setup action saves iCloseWay 1 before start, so the close prompt opens with the
            // second choice, rboClose2, already checked.
            using (App app = new App(s => { s.iCloseWay = 1; s.SaveClose(); }))
            {
                Form f = App.Modal(() => app.Main.Close(), x => x is frmClose);
                Assert.True(App.Ui(() => F<RadioButton>(f, "rboClose2").Checked));
                // Cancel keeps the window open and the prompt enabled.
                Press(f, "取消");
                App.Wait(() => !f.Visible);
                Assert.True(App.Ui(() => app.Main.Visible && app.Main.bShowCloseMsg));

                f = App.Modal(() => app.Main.Close(), x => x is frmClose);
                App.Ui(() =>
                {
                    F<RadioButton>(f, "rboClose1").Checked = true;
                    F<CheckBox>(f, "chkNoRemClose").Checked = true;
                });
                // With the first choice and chkNoRemClose checked, the window is only hidden, not
                // disposed, and iCloseWay 0 with the prompt off is kept in memory and in Setting.
                Press(f, "确定");
                App.Wait(() => !app.Main.Visible);
                Assert.False(App.Ui(() => app.Main.IsDisposed || app.Main.bShowCloseMsg || app.Main.iCloseWay != 0));
                Setting set = new Setting();
                Assert.False(set.bShowCloseMsg);
                Assert.Equal(0, set.iCloseWay);

                ToolStripMenuItem item = app.Get<ToolStripMenuItem>("tsmiHideOpen");
                // Joins visibility and menu text, so each click must flip both together.
                Func<string> state = () => App.Ui(() => app.Main.Visible + item.Text);
                Assert.Equal("False打开(&O)", state());
                app.Raise("tsmiHideOpen", "Click", EventArgs.Empty);
                Assert.Equal("True隐藏(&H)", state());
                app.Raise("tsmiHideOpen", "Click", EventArgs.Empty);
                Assert.Equal("False打开(&O)", state());
                // A double-click on the tray icon shows the window just as the menu item does.
                app.Raise("notifyIcon", "MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal("True隐藏(&H)", state());

                // No more prompt: closing hides at once.
                app.Main.BeginInvoke((Action)app.Main.Close);
                // Hidden but not disposed: iCloseWay 0 hides the window without asking.
                App.Wait(() => !app.Main.Visible && !app.Main.IsDisposed);
            }
        }

        [Fact]
        public async Task HotkeysFailQuietlyAndEndingTheSessionClosesWithoutPrompt()
        {
            // A registration failure that got through would stop the start at a message box.
            Task<App> start = Task.Run(() => new App());
            // Assert.Same holds only if construction finished before the 30-second delay.
            Assert.Same(start, await Task.WhenAny(start, Task.Delay(30000)));
            using (App app = await start)
            {
                // WndProc takes its Message by ref, so reflection writes the changed value back
                // into args[0], and the lambda returns that value.
                Func<int, int, Message> send = (msg, id) => App.Ui(() =>
                {
                    object[] args = { Message.Create(app.Main.Handle, msg, (IntPtr)id, IntPtr.Zero) };
                    typeof(frmMain).GetMethod("WndProc", Any).Invoke(app.Main, args);
                    return (Message)args[0];
                });
                Assert.True(App.Ui(() => app.Main.Visible));
                // A WM_HOTKEY with id 999 must leave visibility and both close settings unchanged.
                send(frmMain.WM_HOTKEY, 999);
                Assert.True(App.Ui(() => app.Main.Visible && app.Main.bShowCloseMsg && app.Main.iCloseWay == 0));

                // (Its Result of 1 is overwritten by Mono's base WndProc, so it is not checked.)
                send(0x0011, 0);
                Assert.True(App.Ui(() => !app.Main.bShowCloseMsg && app.Main.iCloseWay == 1));
                app.Main.BeginInvoke((Action)app.Main.Close);
                // Disposal here shows that Close exited without a prompt.
                App.Wait(() => app.Main.IsDisposed);
            }
        }

        [Fact]
        public void TipArrowsPageThroughAllFiveAndWrapAtBothEnds()
        {
            using (App app = new App())
            {
                ctlHelper h = app.Get<ctlHelper>("ctlHelper");
                Func<string, string> click = arrow => { App.Raise(App.Ui(() => F<PictureBox>(h, arrow)), "Click", EventArgs.Empty); return App.Ui(() => F<MultiLabel>(h, "mlblContent").Text); };
                string first = App.Ui(() => F<MultiLabel>(h, "mlblContent").Text);
                // With five tips, five clicks right must return to the first one, so right[4]
                // equals first.
                string[] right = Enumerable.Range(0, 5).Select(i => click("picRight")).ToArray();
                string[] left = Enumerable.Range(0, 5).Select(i => click("picLeft")).ToArray();
                Assert.Equal(5, right.Distinct().Count());
                Assert.Equal(first, right[4]);
                Assert.Contains(right, t => t.StartsWith("想做成便携版？"));
                // Going left from the first tip runs back through right[3], right[2], right[1],
                // right[0] and ends on first.
                Assert.Equal(right.Take(4).Reverse().Concat(new[] { first }), left);
            }
        }

        [Fact]
        public void AboutAndLinksHandTheirAddressesToTheDesktop()
        {
            // The old PATH is kept so that finally can restore it even when an assertion fails.
            string path = Environment.GetEnvironmentVariable("PATH");
            using (App app = new App())
                try
                {
                    Form about = App.Modal(() => app.Raise("tsmiAbout", "Click", EventArgs.Empty), x => x is frmAbout);
                    Press(about, "确定");
                    App.Wait(() => !about.Visible);

                    // Mono here never runs xdg-open (it gives up once it has found it) but first tries
                    // the address as a program on PATH, so a fake program of that name records it.
                    string bin = Path.Combine(app.Dir, "bin"), log = Path.Combine(app.Dir, "opened.txt");
                    // Each address is used as a relative path under bin, so its slashes become
                    // folders, whose parent must exist first; a doubled slash in a path names the
                    // same file as a single one.
                    foreach (string name in new[] { "mailto:feedback@musicbox.example", "http:/musicbox.example/help.html" })
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(bin, name)));
                        // The script appends $0, the path it was run as, to the log, so the log
                        // shows which address was opened.
                        File.WriteAllText(Path.Combine(bin, name), "#!/bin/sh\necho \"$0\" >> " + log + "\n");
                    }
                    // The scripts must be executable before the lookup on PATH can run them.
                    Process.Start("chmod", "-R +x " + bin).WaitForExit();
                    Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                    Func<string> opened = () => File.Exists(log) ? File.ReadAllText(log) : "";

                    // Feedback first asks in a message box; after No, only the help address may
                    // appear in the log.
                    Form box = App.Modal(() => app.Raise("tsmiFeedback", "Click", EventArgs.Empty));
                    Assert.Equal("提示信息", App.Ui(() => box.Text));
                    Press(box, "No");
                    app.Raise("tsmiHelp", "Click", EventArgs.Empty);
                    App.Wait(() => opened().Contains("http://musicbox.example/help.html"));
                    Assert.DoesNotContain("mailto:", opened()); // after 否 it would have come first
                    // After Yes, the mail address is opened.
                    Press(App.Modal(() => app.Raise("tsmiFeedback", "Click", EventArgs.Empty)), "Yes");
                    App.Wait(() => opened().Contains("mailto:feedback@musicbox.example"));

                    // An address ending in '/' cannot be a program, so only the attempt shows.
                    Exception e = Record.Exception(() => app.Raise("picLogo", "MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    // The failed start surfaces as a Win32Exception under whatever wraps it.
                    Assert.IsType<Win32Exception>(e?.GetBaseException());
                }
                finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void PlaylistPanelHidesShowsAndDragsWithinLimits()
        {
            string dir;
            using (App app = new App())
            {
                Panel list = app.Get<Panel>("pnlPlayList"), show = app.Get<Panel>("pnlShowPlayList");
                // Each move reports the new list width; x is the pointer offset on the splitter.
                Func<int, int> drag = x => { app.Raise("pnlSplitTop", "MouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, 5, 0)); return App.Ui(() => list.Width); };
                int width = App.Ui(() => list.Width);
                // Moves before MouseDown change nothing.
                Assert.Equal(width, drag(-30));
                app.Raise("pnlSplitTop", "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 5, 0));
                // After MouseDown, x -30 widens the list by 30; +500 and -500 clamp it to 163 and
                // 350.
                Assert.Equal(width + 30, drag(-30));
                Assert.Equal(163, drag(500));
                Assert.Equal(350, drag(-500));
                // MouseUp on pnlSplitBottom ends the drag, so later moves leave the width at 350.
                app.Raise("pnlSplitBottom", "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 5, 0));
                Assert.Equal(350, drag(50));

                app.Raise("pnlHidePlayList", "Click", EventArgs.Empty);
                // Hiding swaps the list for the narrow show panel, and clicking that panel swaps
                // them back.
                Assert.Equal("False True", App.Ui(() => list.Visible + " " + show.Visible));
                app.Raise("pnlShowPlayList", "Click", EventArgs.Empty);
                Assert.Equal("True False", App.Ui(() => list.Visible + " " + show.Visible));
                app.Raise("pnlHidePlayList", "Click", EventArgs.Empty);
                // The folder is kept so that a second App starts from the same saved settings.
                dir = app.Dir;
            }
            // The choice is kept for the next start.
            using (App app = new App(dir: dir))
                Assert.Equal("False True", App.Ui(() => app.Get<Panel>("pnlPlayList").Visible + " " + app.Get<Panel>("pnlShowPlayList").Visible));
        }
    }
}
