// Stand-in for HockeyApp's crash reporting: the crash manager of its Android SDK (not in the binding 002) and
// the trace writer of its Xamarin SDK (beside it, in the namespace the app imports). Crash reports are written
// as .stacktrace files to the app's files folder, as the SDK does; no HockeyApp server is reachable here, so
// they stay there.
using System;
using System.IO;
using Android.App;

namespace Net.Hockeyapp.Android
{
    public static class CrashManager
    {
        /// <summary>The app id given at registration.</summary>
        public static string RegisteredAppId { get; private set; }

        /// <summary>Registers the app for crash reports and tells of the reports kept from earlier runs.</summary>
        public static void Register(Activity activity, string appIdentifier)
        {
            RegisteredAppId = appIdentifier;
            var dir = activity.FilesDir.CanonicalPath;
            var kept = Directory.GetFiles(dir, "*.stacktrace").Length;
            if (kept > 0)
                Console.WriteLine("[HockeyApp] " + kept + " crash report(s) kept in " + dir + " (not sent: no HockeyApp server here)");
        }
    }

    public static class TraceWriter
    {
        static string filesPath, packageName;

        /// <summary>Reads the app's files folder and package name, which every report carries.</summary>
        public static void InitializeConstants()
        {
            var context = Application.Context;
            filesPath = context.FilesDir.CanonicalPath;
            packageName = context.PackageName;
        }

        /// <summary>Writes a crash report of the exception (nothing before InitializeConstants).</summary>
        public static void WriteTrace(object exception)
        {
            if (filesPath == null)
                return;
            var path = Path.Combine(filesPath, Guid.NewGuid() + ".stacktrace");
            File.WriteAllText(path, "Package: " + packageName + "\nDate: " + DateTime.Now.ToString("R") + "\n\n" + exception + "\n");
            Console.WriteLine("[HockeyApp] crash report written: " + path);
        }
    }

    public static class ExceptionSupport
    {
        /// <summary>The handler for the exceptions of faulted tasks, kept as the app sets it.</summary>
        public static Action<Exception> UncaughtTaskExceptionHandler { get; set; }
    }
}

// HockeyApp.Android (the Xamarin SDK's namespace): the game names it only in a using line.
namespace HockeyApp.Android { static class UsingOnly { } }
