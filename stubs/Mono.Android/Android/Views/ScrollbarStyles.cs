// Stand-in for the scroll bar styles of android.view.View (SCROLLBARS_*).
namespace Android.Views
{
    public enum ScrollbarStyles
    {
        OutsideInset = 0x03000000,
    }
}
