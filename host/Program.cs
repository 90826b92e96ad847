// The host's part, as Android does it for the launcher activity: creates Activity1 and drives it through its
// lifecycle (onCreate, onStart, onResume); the mouse stands in for the touch screen.
// Activity1.OnCreate runs the game (game.Run()), which on Android returns while the game loop goes on; here
// MonoGame DesktopGL's Run holds the calling thread until the game ends. So onCreate, and with it the game
// loop, runs on a thread of its own, and the main thread, as Android's UI thread, goes on with onStart and
// onResume once onCreate has reached game.Run().
// The setting HOST_EXIT_AT=<GameState> ends the program (exit code 0) once the game reaches that state.
using System;
using System.Threading;
using Jvm;
using PrilaTro;

var activity = Vm.Get(new Activity1().Handle);
var gameLoop = new Thread(() => Vm.Call(activity, "onCreate", "(Landroid/os/Bundle;)V", (object)null));
gameLoop.Start();
while (Activity1.androidGame == null && gameLoop.IsAlive)
    Thread.Sleep(10);
Vm.Call(activity, "onStart", "()V");
Vm.Call(activity, "onResume", "()V");

if (Enum.TryParse(Environment.GetEnvironmentVariable("HOST_EXIT_AT"), out GameState exitAt))
{
    while (Game1.gamestate != exitAt && gameLoop.IsAlive)
        Thread.Sleep(10);
    Environment.Exit(Game1.gamestate == exitAt ? 0 : 1);
}
gameLoop.Join();
