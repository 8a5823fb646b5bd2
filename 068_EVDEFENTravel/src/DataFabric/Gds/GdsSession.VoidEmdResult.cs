using System;

namespace EVDEFEN.Travel.DataFabric.Gds;

public partial class GdsSession
{
    /// <summary>
    /// Outcome of voiding EMDs: whether it succeeded, the numbers of the EMDs really voided (they
    /// are marked voided locally), and the messages collected on the way.
    /// </summary>
    public class VoidEmdResult
    {
        public bool Result { get; set; }

        public string Message { get; set; }

        public string[] VoidedEmdNumbers { get; set; } = [];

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
