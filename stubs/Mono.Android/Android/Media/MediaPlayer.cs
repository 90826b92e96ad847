// Stand-in for android.media.MediaPlayer and the listener interfaces the bindings implement.
using System;
using Android.Runtime;

namespace Android.Media
{
    [Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
    public partial class MediaPlayer : Java.Lang.Object
    {
        protected MediaPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Every connector in these listeners is empty here; Xamarin.Android names an invoker type
        /// per interface and a handler per method.
        /// </summary>
        [Register("android/media/MediaPlayer$OnCompletionListener", "", "")]
        public interface IOnCompletionListener : IJavaObject
        {
            [Register("onCompletion", "(Landroid/media/MediaPlayer;)V", "")]
            void OnCompletion(MediaPlayer mp);
        }

        [Register("android/media/MediaPlayer$OnErrorListener", "", "")]
        public interface IOnErrorListener : IJavaObject
        {
            [Register("onError", "(Landroid/media/MediaPlayer;II)Z", "")]
            bool OnError(MediaPlayer mp, [GeneratedEnum] MediaError what, int extra);
        }

        [Register("android/media/MediaPlayer$OnPreparedListener", "", "")]
        public interface IOnPreparedListener : IJavaObject
        {
            [Register("onPrepared", "(Landroid/media/MediaPlayer;)V", "")]
            void OnPrepared(MediaPlayer mp);
        }
    }
}
