// Stand-in for Android.Media.MediaError, the error codes of android.media.MediaPlayer.
namespace Android.Media
{
    public enum MediaError { }
}
