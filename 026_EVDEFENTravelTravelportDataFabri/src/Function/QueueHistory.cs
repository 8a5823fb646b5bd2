namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    using System;

    /// <summary>
    /// Container, carrying info about date and queue placement, used in recording placement history.
    /// May be removed.
    /// </summary>
    public class QueueHistory
    {
        /// <summary>
        /// True, if this object represents record about queue placement. False if this object is about category setting.
        /// </summary>
        public bool IsPlacement { get; set; }


        /// <summary>
        /// PCC of agency, where placed category or queues.
        /// </summary>
        public string PCC { get; set; }

        /// <summary>
        /// Queue, where placed current reservation.
        /// </summary>
        public int QueueId { get; set; }

        /// <summary>
        /// Category setted.
        /// </summary>
        public string CategoryId { get; set; }

        /// <summary>
        /// Date, when operaoin was executed.
        /// </summary>
        public DateTime Date { get; set; }
    }
}
