/*
 * Base for event payloads, holding the raise time and sending host and writing them as the common
 * prefix of each message body. The prefix is 8 bytes of ticks, a 4-byte length and the UTF-8 host
 * name. WriteBaseBody writes it into a buffer sized from BaseBodyLen, and ParseBaseBody reads it
 * back, with its out index telling a subclass where its own fields start.
 */
using System;
using System.Text;

namespace EVDEFEN.Messaging
{
    public abstract class EventDataBase
    {
        protected EventDataBase(long ticks, string hostName)
        {
            RaiseTime = new DateTimeOffset(ticks, TimeSpan.Zero);
            HostName = hostName;
        }
        protected EventDataBase(DateTimeOffset raiseTime)
        {
            RaiseTime = raiseTime;
            HostName = Environment.MachineName;
        }
        // ReSharper disable once BuiltInTypeReferenceStyle
        protected EventDataBase(BaseBody baseBody) : this(baseBody.Ticks, baseBody.HostName)
        {
        }

        public DateTimeOffset RaiseTime { get; }
        public string HostName { get; }
        /// <summary>
        /// For host "ab" this is 8 + 4 + 2 = 14 bytes; the length counts UTF-8 bytes, not
        /// characters.
        /// </summary>
        protected int BaseBodyLen => sizeof(Int64) + sizeof(Int32) + Encoding.UTF8.GetByteCount(HostName);

        protected int WriteBaseBody(byte[] buffer)
        {
            var hostBytes = Encoding.UTF8.GetBytes(HostName);
            BitConverter.GetBytes(RaiseTime.Ticks).CopyTo(buffer, 0);
            var idx = sizeof(Int64);
            BitConverter.GetBytes(hostBytes.Length).CopyTo(buffer, idx);
            idx += sizeof(Int32);
            hostBytes.CopyTo(buffer, idx);
            idx += hostBytes.Length;
            return idx;
        }
        /// <summary>
        /// BitConverter uses the machine's byte order, so sender and receiver must share it; a
        /// buffer shorter than the stated lengths throws. The ticks are read back as a zero-offset
        /// time.
        /// </summary>
        protected static BaseBody ParseBaseBody(byte[] buffer, out int idx)
        {
            // long
            var ticksValue = BitConverter.ToInt64(buffer, 0);
            idx = sizeof(Int64);

            // length string
            var lenHost = BitConverter.ToInt32(buffer, idx);
            idx += sizeof(Int32);

            // string
            var hostName = Encoding.UTF8.GetString(buffer, idx, lenHost);
            idx += lenHost;

            return new BaseBody(ticksValue, hostName);
        }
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

        public abstract Byte[] GetBody();
    }
}
