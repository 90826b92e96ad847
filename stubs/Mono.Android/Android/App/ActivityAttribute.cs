// Stand-in for Xamarin.Android's [Activity] attribute, which declares an activity in the app's manifest.
using System;
using Android.Content.PM;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        /// <summary>
        /// This holds only some of Xamarin's ActivityAttribute properties; Name, Exported and
        /// others are absent.
        /// </summary>
        public string Label { get; set; }
        public bool HardwareAccelerated { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }
}
