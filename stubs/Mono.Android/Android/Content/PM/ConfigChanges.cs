// Stand-in for the configuration changes an activity handles itself (android.content.pm.ActivityInfo.CONFIG_*).
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Keyboard = 16,
        KeyboardHidden = 32,
        Orientation = 128,
        ScreenSize = 1024,
    }
}
