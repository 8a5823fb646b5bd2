namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// An unset field holds Ok (0), not Fail or Fatal.
    /// </summary>
    public enum AmbiguousBehaviourEnum
    {
        Ok,

        Fail,

        Fatal
    }
}
