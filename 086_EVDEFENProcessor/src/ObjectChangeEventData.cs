/*
 * Describes a change of an object's state, identified by type name and id, as an event that
 * serializes to and from bytes. The body is the base body followed by three length-prefixed UTF-8
 * strings: type full name, id and state name. Parse reads them back in the same order.
 */
using System;
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Processor
{
    public class ObjectChangeEventData : EventDataBase
    {
        /// <summary>
        /// The timestamp is kept as ticks. A type without a FullName is recorded as an empty
        /// string.
        /// </summary>
        public ObjectChangeEventData(Type objectType, string id, WorkItemStateEnum newState, string hostName, DateTime timestamp)
            : this(new BaseBody(timestamp.Ticks, hostName), 
                  objectType.FullName ?? "", id, newState)
        {
            
        }

        private ObjectChangeEventData(BaseBody baseBody, string typeName, string id, WorkItemStateEnum newState)
            : base(baseBody)
        {
            ObjectTypeName = typeName;
            Id = id;
            NewState = newState;
        }
        
        public string ObjectTypeName { get; }
        public string Id { get; }
        public WorkItemStateEnum NewState { get; }

        public override byte[] GetBody()
        {
            byte[] tnBytes = Encoding.UTF8.GetBytes(ObjectTypeName);
            byte[] idBytes = Encoding.UTF8.GetBytes(Id);
            byte[] msBytes = Encoding.UTF8.GetBytes(NewState.ToString());

            // Each string carries a 4-byte length prefix. For a type name of 3 bytes, an id of 1
            // byte and a state name of 4 bytes, the total is BaseBodyLen + 7 + 5 + 8.
            int res = BaseBodyLen + 4 + tnBytes.Length + 4 + idBytes.Length + 4 + msBytes.Length;
            byte[] result = new byte[res];
            // Returns the offset just past the base body, where the first length prefix goes.
            int pos = WriteBaseBody(result);

            // The length is written in BitConverter's machine byte order, the same order Parse
            // reads it in.
            BitConverter.GetBytes(tnBytes.Length).CopyTo(result, pos);
            pos += 4;
            tnBytes.CopyTo(result, pos);
            pos += tnBytes.Length;
            BitConverter.GetBytes(idBytes.Length).CopyTo(result, pos);
            pos += 4;
            idBytes.CopyTo(result, pos);
            pos += idBytes.Length;
            BitConverter.GetBytes(msBytes.Length).CopyTo(result, pos);
            pos += 4;
            msBytes.CopyTo(result, pos);
            
            return result;
        }

        public static ObjectChangeEventData Parse(byte[] body)
        {
            int pos;
            var baseBody = ParseBaseBody(body, out pos);
            
            // Reads each 4-byte length, then that many bytes of UTF-8, then advances past them.
            int len = BitConverter.ToInt32(body, pos);
            pos += 4;
            string typeName = Encoding.UTF8.GetString(body, pos, len);
            pos += len;
            len = BitConverter.ToInt32(body, pos);
            pos += 4;
            string id = Encoding.UTF8.GetString(body, pos, len);
            pos += len;
            len = BitConverter.ToInt32(body, pos);
            pos += 4;
            string msStr = Encoding.UTF8.GetString(body, pos, len);
            WorkItemStateEnum newState = WorkItemStateEnum.Unknown;
            // Matches names case-insensitively. Any text that is not a recognized name or number
            // leaves the state as Unknown.
            if (Enum.TryParse(msStr, true, out WorkItemStateEnum ws))
                newState = ws;
       
            return new ObjectChangeEventData(baseBody, typeName, id, newState);
        }
    }
}
