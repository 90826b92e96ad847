using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Xunit;

namespace Tests.Game
{
    /// <summary>
    /// The start as the host program makes it (Activity1 through the Android lifecycle, the game in its window), in a
    /// process of its own: one MonoGame Game per process, and this process has the shared one.
    /// </summary>
    public class HostTests
    {
        [Fact]
        public async Task Activity1StartedAsAndroidDoesBringsTheGameToTheMenu()
        {
            var start = new ProcessStartInfo("dotnet", "host.dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.Environment["HOST_EXIT_AT"] = "Menu";
            using var host = Process.Start(start);
            var output = host.StandardOutput.ReadToEndAsync();
            var errors = host.StandardError.ReadToEndAsync();
            bool exited = host.WaitForExit(600_000);
            if (!exited)
                host.Kill(true);
            Assert.True(exited && host.ExitCode == 0, await output + await errors);
        }
    }
}
