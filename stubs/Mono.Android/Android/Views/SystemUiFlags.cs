// Stand-in for the system UI visibility flags of android.view.View (SYSTEM_UI_FLAG_*).
using System;

namespace Android.Views
{
    [Flags]
    public enum SystemUiFlags
    {
        HideNavigation = 2,
        Fullscreen = 4,
        ImmersiveSticky = 4096,
    }
}
