namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Possible actions with step in or out configuration
    /// </summary>
    public enum InOutConfigurationEnum
    {
        /// <summary>
        /// Implicit values follow declaration order, so insert new members only at the end.
        /// </summary>
        Output1,
        InputOutput0,
        InputOutput1,
        InputOutput2,
        InputOutput3
    }

}
