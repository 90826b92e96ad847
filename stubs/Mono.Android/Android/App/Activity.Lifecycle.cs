// Stand-in for android.app.Activity's lifecycle and window: the callbacks carry their Java names, so the
// stand-in Java VM (and whatever drives an activity, as Android does) reaches a subclass's overrides;
// the window keeps the content views and the flags set on its decor view.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Jvm;

namespace Android.App
{
    public partial class Activity
    {
        Window window;

        [Register("onCreate", "(Landroid/os/Bundle;)V", "")]
        protected virtual void OnCreate(Bundle savedInstanceState) { }

        [Register("onStart", "()V", "")]
        protected virtual void OnStart() { }

        [Register("onRestart", "()V", "")]
        protected virtual void OnRestart() { }

        [Register("onResume", "()V", "")]
        protected virtual void OnResume() { }

        [Register("onPause", "()V", "")]
        protected virtual void OnPause() { }

        [Register("onStop", "()V", "")]
        protected virtual void OnStop() { }

        [Register("onDestroy", "()V", "")]
        protected virtual void OnDestroy() { }

        [Register("onNewIntent", "(Landroid/content/Intent;)V", "")]
        protected virtual void OnNewIntent(Intent intent) { }

        [Register("onActivityResult", "(IILandroid/content/Intent;)V", "")]
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        [Register("onKeyDown", "(ILandroid/view/KeyEvent;)Z", "")]
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) => false;

        /// <summary>The back key's default: the activity finishes.</summary>
        [Register("onBackPressed", "()V", "")]
        public virtual void OnBackPressed() => Finish();

        [Register("onSaveInstanceState", "(Landroid/os/Bundle;)V", "")]
        protected virtual void OnSaveInstanceState(Bundle outState) { }

        [Register("onRestoreInstanceState", "(Landroid/os/Bundle;)V", "")]
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }

        /// <summary>The intent that started this activity.</summary>
        public virtual Intent Intent
        {
            get => Vm.Get(Handle).Fields.TryGetValue("mIntent", out var h) ? GetObject<Intent>((IntPtr)h, JniHandleOwnership.DoNotTransfer) : null;
            set => Vm.Get(Handle).Fields["mIntent"] = value?.Handle ?? IntPtr.Zero;
        }

        public string Title { get; set; }

        /// <summary>The title bar's progress (0 to 10000); no title bar shows it here.</summary>
        public void SetProgress(int progress) { }

        public virtual Window Window => window ??= new Window(this);

        public virtual void SetContentView(View view) => Window.AddContent(view);

        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params) => Window.AddContent(view);

        /// <summary>Runs the action at once, as Android does when it is called on the UI thread (as the game calls it).</summary>
        public void RunOnUiThread(Action action) => action();

        /// <summary>Moves the app's task behind the others (Android's home screen shows); here it is noted on the console.</summary>
        public virtual bool MoveTaskToBack(bool nonRoot)
        {
            Console.WriteLine("[Activity] " + GetType().Name + ": task moved to the back");
            return true;
        }
    }
}
