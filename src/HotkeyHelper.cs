using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Google_Music_Box
{
    /// <summary>
    /// Modifier flags of RegisterHotKey, stored as numbers in Config.xml (3 is Control + Alt).
    /// </summary>
    [Flags]
    public enum ModifierKeys
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8
    }

    /// <summary>
    /// Registers global hotkeys with user32 and maps each hotkey id back to its callback.
    /// </summary>
    public static class HotkeyHelper
    {
        public delegate void HotKeyCallBackHandler();

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, ModifierKeys fsModifiers, Keys vk);
        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private static Dictionary<int, HotKeyCallBackHandler> keymap = new Dictionary<int, HotKeyCallBackHandler>();
        private static int keyid = 10;

        /// <summary>
        /// Throws when the key cannot be registered, for example when another program holds it.
        /// </summary>
        public static int Regist(IntPtr hWnd, ModifierKeys modifiers, Keys vk, HotKeyCallBackHandler callBack)
        {
            int id = keyid++;
            if (!RegisterHotKey(hWnd, id, modifiers, vk))
                throw new Exception("注册热键失败！");
            keymap[id] = callBack;
            return id;
        }

        /// <summary>
        /// Callers pass a new delegate each time, so callbacks are matched by method and target.
        /// </summary>
        public static void UnRegist(IntPtr hWnd, HotKeyCallBackHandler callBack)
        {
            foreach (int id in new List<int>(keymap.Keys))
            {
                if (keymap[id].Method == callBack.Method && keymap[id].Target == callBack.Target)
                {
                    UnregisterHotKey(hWnd, id);
                    keymap.Remove(id);
                }
            }
        }

        public static void ProcessHotKey(int id)
        {
            HotKeyCallBackHandler callBack;
            if (keymap.TryGetValue(id, out callBack))
                callBack();
        }
    }
}
