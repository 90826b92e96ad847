/*
 * Abstract base for the ad players: subclasses must handle a finished movie, and the check and
 * play hooks do nothing unless overridden.
 */
using System.Collections.Generic;

namespace PrilaTro.AdPlayer
{
    public abstract class IAdPlayer
    {
        public delegate void OnInitComplete(string _completionString);
        public delegate void OnInitFailed(string _errorCode);

        public abstract void OnMovieComplete();
        public virtual void CheckIfVideoAvailable(IEnumerable<object> _objects) { }

        public virtual void TryPlayVideo() { }

        public virtual void TryPlayVideo(IEnumerable<object> _objects) { }
    }
}
