// Stand-in for the flags of android.view.View that the app sets: they are kept on the view (nothing
// draws system bars or scroll bars here).
namespace Android.Views
{
    public partial class View
    {
        bool fitsSystemWindows;

        public void SetFitsSystemWindows(bool fitSystemWindows) => fitsSystemWindows = fitSystemWindows;
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public ScrollbarStyles ScrollBarStyle { get; set; }
        public bool ScrollbarFadingEnabled { get; set; }
        public bool VerticalScrollBarEnabled { get; set; }
        public bool HorizontalScrollBarEnabled { get; set; }
    }
}
