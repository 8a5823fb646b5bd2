namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// None is 0 and therefore the default value, meaning no PCC is chosen.
    /// </summary>
    public enum TicketingPccSelectorEnum : int
    {
        /// <summary>
        /// No PCC value, who cares
        /// </summary>
        None,

        /// <summary>
        /// The PCC we created or owned PNR on.
        /// </summary>
        PnrCreationPcc,

        /// <summary>
        /// PNR owner PCC.
        /// </summary>
        PnrOwnerPcc,
    }
}
