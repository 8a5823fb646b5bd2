using System.Runtime.Serialization;

namespace EVDEFEN.SkyDesk.Chat.Repository.Enums
{
    /// <summary>
    /// Identifies whether a message was sent from the user or from the assistant.
    /// </summary>
    [DataContract]
    public enum ChatMessageDirection
    {
        /// <summary>
        /// The message was sent from the user to the assistant.
        /// </summary>
        [EnumMember]
        Request,

        /// <summary>
        /// The message was sent from the assistant to the user.
        /// </summary>
        [EnumMember]
        Response
    }
}
