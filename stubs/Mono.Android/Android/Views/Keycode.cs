// Stand-in for the key codes of android.view.KeyEvent (KEYCODE_*).
namespace Android.Views
{
    public enum Keycode
    {
        Back = 4,
    }
}
