using System;

namespace EVDEFEN.Travel.DataFabric.Gds;

public partial class GdsSession
{
    /// <summary>
    /// Outcome of voiding tickets: whether it succeeded, the numbers of the tickets really voided
    /// (they are marked voided locally), and the messages collected on the way.
    /// </summary>
    public class VoidTicketResult
    {
        public bool Result { get; set; }

        public string Message { get; set; }

        public string[] VoidedTicketNumbers { get; set; } = [];

        /// <summary>
        /// Adds a message on a new line after the ones already collected.
        /// </summary>
        public void AddMessage(string message)
        {
            if (string.IsNullOrEmpty(message)) return;
            Message = string.IsNullOrEmpty(Message) ? message : Message + global::System.Environment.NewLine + message;
        }
    }
}
