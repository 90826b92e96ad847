// Stand-in for android.content.res.AssetManager: the app's assets are the files of the Assets folder
// beside the program.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed partial class AssetManager : Java.Lang.Object
    {
        /// <summary>The folder the assets are read from.</summary>
        public static string Root { get; set; } = Path.Combine(AppContext.BaseDirectory, "Assets");

        public AssetManager() { }
        internal AssetManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Stream Open(string fileName) => File.OpenRead(Path.Combine(Root, fileName));
    }
}
