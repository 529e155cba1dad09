/*
 * Exception that the player control catches around MCI playback calls, passing message and inner
 * exception to its base.
 */
using System;

namespace AudioVideoPlayer
{
    public class MCIPlaybackException : ApplicationException
    {
        public MCIPlaybackException()
        {
        }

        public MCIPlaybackException(string text)
            : base(text)
        {
        }

        public MCIPlaybackException(string text, Exception exc)
            : base(text, exc)
        {
        }
    }
}
