/*
 * Exception that carries a backend's raw response text and a wait time in seconds.
 */
using System;

namespace BrivoLio
{
    public class BackendBusyException:Exception
    {
        public BackendBusyException()
        {
            // The parameterless form sets -1, unlike any supplied wait.
            WaitSeconds = -1;
        }

        public BackendBusyException(string nativeMessage, int waitSecs)
        {
            NativeResponse = nativeMessage;
            WaitSeconds = waitSecs;
        }

        public string NativeResponse { get; set; }
        public int WaitSeconds { get; set; }
    }
}
