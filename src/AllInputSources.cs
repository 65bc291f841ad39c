using System;
using System.Runtime.InteropServices;

namespace VellaNo.Global
{
    public class AllInputSources
    {
        /// <summary>
        /// Imports the Windows User32 function that fills LASTINPUTINFO with the tick count of the
        /// most recent keyboard or mouse input and returns false on failure.
        /// </summary>
        [DllImport("User32.dll")]

        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
        /// <summary>
        /// Holds the last dwTime read by GetLastInputTime; the LastInputTime setter can also
        /// overwrite it.
        /// </summary>
        private long _lastInputTime;

        /// <summary>
        /// Layout passed to GetLastInputInfo, so its field order and types follow the Windows
        /// structure.
        /// </summary>
        internal struct LASTINPUTINFO
        {
            public uint cbsize;
            public uint dwTime;
        }

        /// <summary>
        /// Starts at -1, and within this class it is only read or written through IsCheckLastInput.
        /// </summary>
        private int _isCheckLastInput = -1;
        public int IsCheckLastInput
        {
            get
            {
                return _isCheckLastInput;
            }
            set { _isCheckLastInput = value; }
        }
        public long LastInputTime
        {
            get
            {
                return _lastInputTime;
            }
            set { _lastInputTime = value; }
        }

        /// <summary>
        /// Gives idle time in whole seconds, and any exception yields 0.
        /// </summary>
        public int GetIdleTime(long lastDownTime=0)
        {
            try
            {
                return GetIdleTime(GlobalRepository.UserSessionTimeIn.Seconds,lastDownTime);
               
                
            }
            catch
            {


            }
            return 0;
        }

        public int GetIdleTime(GlobalRepository.UserSessionTimeIn userSessionTimeIn, long lastDownTime = 0)
        {
            try
            {
                // Milliseconds elapsed since either the supplied lastDownTime or, when that is 0,
                // the system's last input tick. For example, a TickCount of 125000 and a last
                // input of 5000 give 120000.
                int interval = Environment.TickCount - (int)((lastDownTime == 0) ? GetLastInputTime() : lastDownTime);
                if (interval != 0)
                {
                    switch (userSessionTimeIn)
                    {
                        case GlobalRepository.UserSessionTimeIn.Minutes:
                            // Integer division truncates, so 120000 gives 2 minutes and 59999
                            // gives 0.
                            interval = interval / 60000;
                            break;

                        case GlobalRepository.UserSessionTimeIn.Seconds:
                            // 120000 milliseconds gives 120 seconds, and any remainder under a
                            // second is dropped.
                            interval = interval / 1000;
                            break;
                        // Units other than Minutes and Seconds give 0.
                        default:
                            interval = 0;
                            break;
                    }
                    return interval;
                }

            }


            catch
            {


            }
            return 0;
        }


        


      


        /// <summary>
        /// Returns the system last-input tick and caches it in _lastInputTime, or returns 0 if the
        /// call fails or throws.
        /// </summary>
        private long GetLastInputTime()
        {
            try
            {
                LASTINPUTINFO lastInput = new LASTINPUTINFO();
                // GetLastInputInfo requires cbsize to hold the structure's size before the call.
                lastInput.cbsize = (uint)Marshal.SizeOf(lastInput);
                lastInput.dwTime = 0;

                if (GetLastInputInfo(ref lastInput))
                {
                    _lastInputTime = lastInput.dwTime;
                    return lastInput.dwTime;
                }
            }
            catch
            {


            }
            return 0;
        }
    }
}
