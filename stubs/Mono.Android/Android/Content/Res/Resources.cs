// Stand-in for android.content.res.Resources: the app's resource values are the Xamarin-style
// values/*.xml files in the Resources folder beside the program, and their ids are the ones aapt gave
// them at build time (its R.txt in the same folder, the ids the app's Resource class holds).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object
    {
        /// <summary>The folder the resources are read from.</summary>
        public static string Root { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        Dictionary<int, string> stringNames;
        Dictionary<string, string> strings;

        internal Resources() { }
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string GetString(int id)
        {
            if (strings == null)
                Load();
            if (stringNames.TryGetValue(id, out var name) && strings.TryGetValue(name, out var value))
                return value;
            throw new Java.Lang.Exception("Resources.NotFoundException: String resource ID #0x" + id.ToString("x"));
        }

        void Load()
        {
            // R.txt lines read "int string hockeyapp_code 0x7f020000".
            stringNames = File.ReadLines(Path.Combine(Root, "R.txt"))
                .Select(l => l.Split(' '))
                .Where(f => f.Length == 4 && f[0] == "int" && f[1] == "string")
                .ToDictionary(f => Convert.ToInt32(f[3], 16), f => f[2]);
            strings = Directory.GetFiles(Path.Combine(Root, "values"), "*.xml")
                .SelectMany(f => XDocument.Load(f).Root.Elements("string"))
                .ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
        }
    }
}
