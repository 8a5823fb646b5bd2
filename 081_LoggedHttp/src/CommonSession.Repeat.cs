/*
 * Holds a session id, either given or built from the current UTC time down to millionths of a
 * second, and a call counter that callers bump before each call.
 */
using System;
using System.Threading;
using WebLogBase;

namespace LoggedHttp
{
    [Obsolete("Please use LoggedHttpSession instead.", true)]
    public class CommonSession: IExternalSessionDescriptor
    {
        private int _callNumber = 0;

        public CommonSession(string sessionId)
        {
            SessionId = sessionId;
        }

        public CommonSession()
        {
            SessionId = $"CommonSession-{DateTime.UtcNow:yyyyMMddHHmmssffffff}";
        }
            

        public string SessionId { get; }

        public int CallNumber => _callNumber;

        public int BeforeNextCall()
        {
            // Interlocked keeps concurrent callers from getting the same number; the first call
            // returns 1.
            return Interlocked.Increment(ref _callNumber);
        }
    }
}
