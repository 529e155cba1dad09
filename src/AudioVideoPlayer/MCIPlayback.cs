using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AudioVideoPlayer
{
    /// <summary>
    /// Plays one audio file through MCI command strings sent to winmm.dll. Each instance drives
    /// its own device under an alias of its own, so many can play at once. Every command but
    /// Open does nothing while no file is open.
    /// </summary>
    public class MCIPlayback : IDisposable
    {
        [DllImport("winmm.dll")]
        private static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr callback);

        [DllImport("winmm.dll")]
        private static extern int mciGetErrorString(int errorCode, StringBuilder errorText, int errorTextLength);

        private static int _Count = 0;
        private string _Alias;
        private bool _IsOpen = false;

        public MCIPlayback()
        {
            _Count++;
            _Alias = "media" + _Count;
        }

        public bool IsOpen
        {
            get { return _IsOpen; }
        }

        public void Open(string file, string type)
        {
            SendCommand("open \"" + file + "\" type " + type + " alias " + _Alias);
            _IsOpen = true;
        }

        public void Close()
        {
            if (_IsOpen)
            {
                _IsOpen = false;
                SendCommand("close " + _Alias);
            }
        }

        public void Play()
        {
            if (_IsOpen)
                SendCommand("play " + _Alias);
        }

        public void Pause()
        {
            if (_IsOpen)
                SendCommand("pause " + _Alias);
        }

        /// <summary>
        /// Stops and goes back to the start, so the next Play starts over.
        /// </summary>
        public void Stop()
        {
            if (_IsOpen)
            {
                SendCommand("stop " + _Alias);
                SendCommand("seek " + _Alias + " to start");
            }
        }

        /// <summary>
        /// Volume runs 0 to 1000. Balance runs from -1000 (left) through 0 (centre) to 1000
        /// (right); the side away from it is turned down in proportion. Example: volume 800 with
        /// balance 500 gives left 400 and right 800.
        /// </summary>
        public void SetVolume(int volume, int balance)
        {
            if (_IsOpen)
            {
                int left = volume;
                int right = volume;

                if (balance > 0)
                    left = volume * (1000 - balance) / 1000;
                else
                    right = volume * (1000 + balance) / 1000;

                SendCommand("setaudio " + _Alias + " left volume to " + left);
                SendCommand("setaudio " + _Alias + " right volume to " + right);
            }
        }

        public void SetTimeFormat(string format)
        {
            if (_IsOpen)
                SendCommand("set " + _Alias + " time format " + format);
        }

        public string GetLength()
        {
            return Status("length");
        }

        public string GetCurrentPosition()
        {
            return Status("position");
        }

        /// <summary>
        /// Plays from the position, in the units of the time format.
        /// </summary>
        public void SeekToPosition(int position)
        {
            if (_IsOpen)
                SendCommand("play " + _Alias + " from " + position);
        }

        /// <summary>
        /// Closes the file; the instance can open another one afterwards.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        private string Status(string item)
        {
            string Result = "0";

            if (_IsOpen)
                Result = SendCommand("status " + _Alias + " " + item);

            return Result;
        }

        private string SendCommand(string command)
        {
            StringBuilder returnValue = new StringBuilder(128);
            int error = mciSendString(command, returnValue, returnValue.Capacity, IntPtr.Zero);

            if (error != 0)
            {
                StringBuilder errorText = new StringBuilder(256);
                mciGetErrorString(error, errorText, errorText.Capacity);
                throw new MCIPlaybackException(errorText.ToString());
            }

            return returnValue.ToString();
        }
    }
}
