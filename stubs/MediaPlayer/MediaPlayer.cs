// Stands in for Windows Media Player's control (AxWMPLib/WMPLib), which has no COM on this machine.
// It makes no sound: it reads each source's length from its WAV header and runs the playback clock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0, wmppsStopped = 1, wmppsPaused = 2, wmppsPlaying = 3, wmppsScanForward = 4,
        wmppsScanReverse = 5, wmppsBuffering = 6, wmppsWaiting = 7, wmppsMediaEnded = 8,
        wmppsTransitioning = 9, wmppsReady = 10, wmppsReconnecting = 11, wmppsLast = 12
    }

    public enum WMPPlaylistChangeEventType
    {
        wmplcUnknown = 0, wmplcClear = 1, wmplcInfoChange = 2, wmplcMove = 3, wmplcDelete = 4, wmplcInsert = 5,
        wmplcAppend = 6, wmplcPrivate = 7, wmplcNameChange = 8, wmplcMorph = 9, wmplcSort = 10, wmplcLast = 11
    }

    public interface IWMPMedia
    {
        void setItemInfo(string bstrItemName, string bstrVal);
        double duration { get; }
        string durationString { get; }
    }

    public interface IWMPPlaylist
    {
        int count { get; }
        void appendItem(IWMPMedia pIWMPMedia);
        void removeItem(IWMPMedia pIWMPMedia);
        IWMPMedia get_Item(int lIndex);
    }

    public interface IWMPControls
    {
        void play();
        void pause();
        void stop();
        IWMPMedia currentItem { get; set; }
        double currentPosition { get; set; }
        string currentPositionString { get; }
    }

    public interface IWMPSettings
    {
        int volume { get; set; }
        bool mute { get; set; }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    /// <summary>
    /// The AxWMPLib play-state and media-change events carry newState and item fields, but these
    /// classes are empty. Handlers here can read only playState and currentMedia.
    /// </summary>
    public class _WMPOCXEvents_PlayStateChangeEvent { }
    public class _WMPOCXEvents_MediaChangeEvent { }
    public class _WMPOCXEvents_PlaylistChangeEvent
    {
        public WMPPlaylistChangeEventType change;
        public _WMPOCXEvents_PlaylistChangeEvent(WMPPlaylistChangeEventType change) { this.change = change; }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);
    public delegate void _WMPOCXEvents_PlaylistChangeEventHandler(object sender, _WMPOCXEvents_PlaylistChangeEvent e);

    public class AxWindowsMediaPlayer : Control, IWMPControls, IWMPSettings
    {
        class Media : IWMPMedia
        {
            public string url;
            public double dur;
            public void setItemInfo(string name, string val) { if (name == "sourceURL") url = val; }
            public double duration { get { return dur; } }
            public string durationString { get { return Mmss(dur); } }
        }

        class Playlist : IWMPPlaylist
        {
            public List<IWMPMedia> items = new List<IWMPMedia>();
            public AxWindowsMediaPlayer ax;
            public int count { get { return items.Count; } }
            public IWMPMedia get_Item(int i) { return items[i]; }
            public void appendItem(IWMPMedia m) { items.Add(m); ax.Changed(this, m, -1); }
            public void removeItem(IWMPMedia m) { int i = items.IndexOf(m); items.RemoveAt(i); ax.Changed(this, m, i); }
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;
        public event _WMPOCXEvents_PlaylistChangeEventHandler PlaylistChange;

        Playlist list;
        IWMPMedia cur, opened;
        WMPPlayState state;
        // Position is pos, plus the time since t0 while playing; dur is the opened source's length.
        double pos, dur;
        DateTime t0;
        // Bumped by each open/stop/unload so that a late "opened" from an older play() is dropped.
        int gen;
        int vol = 50;
        bool bMute;
        System.Windows.Forms.Timer clock = new System.Windows.Forms.Timer();

        public AxWindowsMediaPlayer()
        {
            list = new Playlist { ax = this };
            // Invisible, so the form may never create the handle that BeginInvoke posts to.
            CreateHandle();
            clock.Interval = 100;
            clock.Tick += delegate { if (state == WMPPlayState.wmppsPlaying && Position >= dur) Ctlcontrols.stop(); };
            clock.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) clock.Dispose();
            base.Dispose(disposing);
        }

        public IWMPPlaylist currentPlaylist
        {
            get { return list; }
            set { list = (Playlist)value; Load(null); }
        }
        /// <summary>
        /// Both arguments are ignored and an empty list comes back, unlike WMP, which names the
        /// list and loads it from the URL when one is given.
        /// </summary>
        public IWMPPlaylist newPlaylist(string bstrName, string bstrURL) { return new Playlist { ax = this }; }
        public IWMPMedia newMedia(string bstrURL) { return new Media { url = bstrURL }; }
        public IWMPControls Ctlcontrols { get { return this; } }
        public IWMPSettings settings { get { return this; } }
        public WMPPlayState playState { get { return state; } }
        public IWMPMedia currentMedia { get { return cur; } }

        void Changed(Playlist p, IWMPMedia m, int removedAt)
        {
            if (p != list) return;
            if (removedAt < 0 && cur == null) Load(m);
            // The current item is unloaded with it; the one taking its place (or the first) gets ready.
            if (removedAt >= 0 && m == cur) Load(p.count == 0 ? null : p.items[removedAt < p.count ? removedAt : 0]);
            if (PlaylistChange != null)
                PlaylistChange(this, new _WMPOCXEvents_PlaylistChangeEvent(removedAt < 0 ? WMPPlaylistChangeEventType.wmplcAppend : WMPPlaylistChangeEventType.wmplcDelete));
        }

        void Load(IWMPMedia m)
        {
            gen++;
            cur = m;
            opened = null;
            pos = 0;
            t0 = DateTime.Now;
            Post(() => { pos = 0; Set(m == null ? WMPPlayState.wmppsUndefined : WMPPlayState.wmppsReady); });
        }

        // A fetch may finish after the form has closed.
        void Post(MethodInvoker a) { if (IsHandleCreated) BeginInvoke(a); }

        void Set(WMPPlayState s)
        {
            state = s;
            if (PlayStateChange != null) PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent());
        }

        double Position
        {
            get { return state == WMPPlayState.wmppsPlaying ? Math.Min(dur, pos + (DateTime.Now - t0).TotalSeconds) : pos; }
        }

        static string Mmss(double s)
        {
            return ((int)s / 60).ToString("00") + ":" + ((int)s % 60).ToString("00");
        }

        static double ReadDuration(string url)
        {
            WebRequest req = null;
            try
            {
                req = WebRequest.Create(url);
                BinaryReader r = new BinaryReader(req.GetResponse().GetResponseStream());
                r.ReadBytes(12); // "RIFF", size, "WAVE"
                double rate = 0;
                while (true)
                {
                    string id = Encoding.ASCII.GetString(r.ReadBytes(4));
                    uint size = r.ReadUInt32();
                    if (id == "data") return rate == 0 ? 0 : size / rate;
                    byte[] b = r.ReadBytes((int)(size + (size & 1)));
                    if (id == "fmt ") rate = BitConverter.ToInt32(b, 8);
                }
            }
            catch
            {
                return 0;
            }
            finally
            {
                if (req != null) req.Abort();
            }
        }

        void IWMPControls.play()
        {
            IWMPMedia m = cur;
            if (m == null) return;
            if (state == WMPPlayState.wmppsPaused && m == opened)
            {
                Post(() => { t0 = DateTime.Now; Set(WMPPlayState.wmppsPlaying); });
                return;
            }
            int g = Interlocked.Increment(ref gen);
            // Reset at once, so the old song's last half second is not seen again before the posts run.
            pos = 0;
            t0 = DateTime.Now;
            Post(() => { pos = 0; Set(WMPPlayState.wmppsTransitioning); });
            new Thread(() =>
            {
                double d = ReadDuration(((Media)m).url);
                Post(() =>
                {
                    if (g != gen) return;
                    ((Media)m).dur = dur = d;
                    opened = m;
                    if (MediaChange != null) MediaChange(this, new _WMPOCXEvents_MediaChangeEvent());
                    pos = 0;
                    t0 = DateTime.Now;
                    Set(WMPPlayState.wmppsPlaying);
                });
            }) { IsBackground = true }.Start();
        }

        void IWMPControls.pause()
        {
            Post(() =>
            {
                if (state != WMPPlayState.wmppsPlaying) return;
                pos = Position;
                Set(WMPPlayState.wmppsPaused);
            });
        }

        void IWMPControls.stop()
        {
            Interlocked.Increment(ref gen);
            Post(() => { pos = 0; Set(WMPPlayState.wmppsStopped); });
        }

        /// <summary>
        /// Setting the item only records it, with no load, state change or event, unlike WMP, which
        /// switches to that item.
        /// </summary>
        IWMPMedia IWMPControls.currentItem { get { return cur; } set { cur = value; } }

        double IWMPControls.currentPosition
        {
            get { return Position; }
            set { pos = value; t0 = DateTime.Now; }
        }

        string IWMPControls.currentPositionString
        {
            get { return state == WMPPlayState.wmppsPlaying || state == WMPPlayState.wmppsPaused ? Mmss(Position) : ""; }
        }

        int IWMPSettings.volume { get { return vol; } set { vol = value; } }
        bool IWMPSettings.mute { get { return bMute; } set { bMute = value; } }
    }
}
