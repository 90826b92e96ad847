/*
 * Checks that UpdateManager.Register keeps the listener it is given, exposed as LastListener, and
 * that Unregister clears it to null; Listener adds nothing to UpdateManagerListener.
 */
using Android.App;
using Net.Hockeyapp.Android;
using Xunit;

namespace Tests.Bindings
{
    public class HockeyAppTests
    {
        class Listener : UpdateManagerListener { }

        [Fact]
        public void UpdateManagerKeepsTheRegisteredListenerUntilUnregistered()
        {
            var listener = new Listener();
            UpdateManager.Register(new Activity(), "app-id", listener);
            Assert.Same(listener, UpdateManager.LastListener);

            UpdateManager.Unregister();
            Assert.Null(UpdateManager.LastListener);
        }
    }
}
