/*
 * Base for event payloads that share a common binary header: raise time in ticks, an Int32 byte
 * length, then the UTF-8 host name. Subclasses build the body with BaseBodyLen and WriteBaseBody,
 * and decode it with ParseBaseBody.
 */
using System;
using System.Text;

namespace EVDEFEN.Messaging
{
    public abstract class EventDataBase
    {
        public abstract byte[] GetBody();

        protected class BaseBody
        {
            public readonly long Ticks;
            public readonly string HostName;

            public BaseBody(long ticks, string hostName)
            {
                Ticks = ticks;
                HostName = hostName;
            }
        }

        protected EventDataBase(long ticks, string hostName)
        {
            // Ticks are read as a UTC instant with zero offset.
            RaiseTime = new DateTimeOffset(ticks, TimeSpan.Zero);
            HostName = hostName;
        }

        protected EventDataBase(DateTimeOffset raiseTime)
        {
            RaiseTime = raiseTime;
            HostName = Environment.MachineName;
        }

        protected EventDataBase(BaseBody baseBody) :
            this(baseBody.Ticks, baseBody.HostName)
        {
        }

        public DateTimeOffset RaiseTime { get; }

        public string HostName { get; }

        /// <summary>
        /// For HostName "ab": 8 + 4 + 2 = 14 bytes, which is the offset WriteBaseBody returns.
        /// </summary>
        protected int BaseBodyLen => 8 + 4 + Encoding.UTF8.GetByteCount(HostName);

        protected int WriteBaseBody(byte[] buffer)
        {
            var hostNameBytes = Encoding.UTF8.GetBytes(HostName);

            BitConverter.GetBytes(RaiseTime.Ticks).CopyTo(buffer, 0);
            var idx = 8;
            BitConverter.GetBytes(hostNameBytes.Length).CopyTo(buffer, idx);
            idx += 4;
            hostNameBytes.CopyTo(buffer, idx);
            idx += hostNameBytes.Length;
            return idx;
        }

        /// <summary>
        /// idx comes back as the offset just past the header, where any subclass fields would
        /// start. A short buffer throws from BitConverter or GetString.
        /// </summary>
        protected static BaseBody ParseBaseBody(byte[] buffer, out int idx)
        {
            var ticks = BitConverter.ToInt64(buffer, 0);
            idx = 8;
            var hostNameLen = BitConverter.ToInt32(buffer, idx);
            idx += 4;
            var hostName = Encoding.UTF8.GetString(buffer, idx, hostNameLen);
            idx += hostNameLen;
            return new BaseBody(ticks, hostName);
        }
    }
}
