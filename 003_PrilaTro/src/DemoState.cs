/*
 * States of a demo loop: moving, or waiting to fade out, fade up, or restart.
 */
namespace PrilaTro
{
    public enum DemoState
    {
        Moving,
        WaitingToFadeOut,
        WaitingToFadeUpAndStartToMove,
        WaitingToRestart,
    }
}
