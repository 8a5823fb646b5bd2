/*
 * Carries a setting key and its new value as a binary message and broadcasts it on one messaging
 * exchange. GetBody writes the base body, then a 4-byte key length, the UTF-8 key, a 4-byte value
 * length and the UTF-8 value. Parse reads back the same layout. Send stamps the local machine name
 * and UTC time and raises the event through the shared Default instance, and receivers get the
 * data back through ParseDataBuffer.
 */
using EVDEFEN.Messaging;

namespace BrivoLio.Settings
{
    public class SettingChangeEventData : EventDataBase
    {
        public SettingChangeEventData(string key, string? newValue, string hostName, DateTime timestamp) : this(new BaseBody(timestamp.Ticks, hostName), key, newValue)
        {
        }

        private SettingChangeEventData(BaseBody baseBody, string key, string? newValue) : base(baseBody)
        {
            Key = key;
            NewValue = newValue;
        }

        public string Key { get; }
        public string? NewValue { get; }

        public override byte[] GetBody()
        {
            byte[] key = System.Text.Encoding.UTF8.GetBytes(Key);
            byte[]? value = NewValue == null ? null : System.Text.Encoding.UTF8.GetBytes(NewValue);
            // Example: key "AB" with value "x" needs BaseBodyLen + 4 + 2 + 4 + 1 bytes; a null
            // value adds only its 4-byte length field.
            int size = BaseBodyLen + 4 + key.Length + 4 + (value != null ? value.Length : 0);
            byte[] buffer = new byte[size];
            var offset = WriteBaseBody(buffer);
            BitConverter.GetBytes(key.Length).CopyTo(buffer, offset);
            offset += 4;
            key.CopyTo(buffer, offset);
            offset += key.Length;
            // A length of -1 marks null, so a reader can tell null apart from an empty string,
            // which is written as length 0 with no bytes after it.
            if (value == null)
                BitConverter.GetBytes(-1).CopyTo(buffer, offset);
            else
                BitConverter.GetBytes(value.Length).CopyTo(buffer, offset);
            offset += 4;
            if (value is { Length: > 0 })
            {
                value.CopyTo(buffer, offset);
            }
            return buffer;
        }

        /// <summary>
        /// Must read fields in exactly the order GetBody writes them; both sides use BitConverter,
        /// so lengths are in the machine's byte order.
        /// </summary>
        public static new SettingChangeEventData Parse(byte[] body)
        {
            BaseBody baseBody = ParseBaseBody(body, out int offset);
            int keySize = BitConverter.ToInt32(body, offset);
            offset += 4;
            string key = System.Text.Encoding.UTF8.GetString(body, offset, keySize);
            offset += keySize;
            // keySize is reused here to hold the value length.
            keySize = BitConverter.ToInt32(body, offset);
            offset += 4;
            string? value = null;
            // Length 0 restores an empty string; a negative length such as -1 leaves the value
            // null.
            if (keySize == 0)
                value = string.Empty;
            else if (keySize > 0)
            {
                value = System.Text.Encoding.UTF8.GetString(body, offset, keySize);
            }
            return new SettingChangeEventData(baseBody, key, value);
        }
    }

    public class SettingChangeEvent : EventBase<SettingChangeEvent, SettingChangeEventData>
    {
        private const string ExchangeName = "tg_setting_change";

        public SettingChangeEvent() : base(ExchangeName)
        {
        }

        public void Raise(string key, string? newValue, string hostName, DateTime timestamp)
        {
            SettingChangeEventData data = new(key, newValue, hostName, timestamp);
            Raise(data, CancellationToken.None);
        }

        protected override SettingChangeEventData ParseDataBuffer(byte[] buffer)
        {
            return SettingChangeEventData.Parse(buffer);
        }

        public static void Send(string key, string? newValue)
        {
            // The machine name goes out as the sender and the time as UTC ticks in the base body.
            Default.Raise(key, newValue, Environment.MachineName, DateTime.UtcNow);
        }
    }
}
