// Stand-in for Xamarin's type of android.view.View's system UI visibility (the SystemUiFlags as set).
namespace Android.Views
{
    public enum StatusBarVisibility { }
}
