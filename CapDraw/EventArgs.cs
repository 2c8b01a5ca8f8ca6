/*
 * Data carriers for events. Each class adds public fields for settings flags, canvas width and
 * height, auto-save options or a selected layer index.
 */
namespace CapDraw
{
    public class SettingsEventArgs : System.EventArgs
    {
        public bool ShowTrayIcon;
        public bool MinimizeToTray;
        public bool GetFocus;
        public bool UpdateOnStart;
    }

    public class CanvasSizeEventArgs : System.EventArgs
    {
        public int Width;
        public int Height;
    }

    public class AutoSaveEventArgs : System.EventArgs
    {
        public bool AutoSaveOnCapture;
        public string AutoSaveDirectory;
    }

    public class LayerSelectEventArgs : System.EventArgs
    {
        public int SelectedIndex;
    }
}
