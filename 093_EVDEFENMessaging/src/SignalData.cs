/*
 * Signal payload with no fields beyond the base raise time and host name, so its body is exactly
 * the base prefix.
 */
namespace EVDEFEN.Messaging
{
    public class SignalData : EventDataBase
    {
        public SignalData(long ticks, string hostName) : base(ticks, hostName)
        {
        }

        private SignalData(BaseBody baseBody) : base(baseBody)
        {
        }

        public override byte[] GetBody()
        {
            var len = BaseBodyLen;
            var body = new byte[len];
            var idx = WriteBaseBody(body);
            return body;
        }

        public static SignalData Parse(byte[] buffer)
        {
            // Any bytes after the base prefix are ignored.
            var baseBody = ParseBaseBody(buffer, out var idx);
            return new SignalData(baseBody);
        }
    }
}
