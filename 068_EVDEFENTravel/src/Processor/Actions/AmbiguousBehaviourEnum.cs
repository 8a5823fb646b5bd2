namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// An unset field holds Ok (0), not Fail or Fatal.
    /// </summary>
    public enum AmbiguousBehaviourEnum
    {
        Ok,

        Fail,

        Fatal,
        // the names below are used by callers in this tree
        AnotherWayExit = 3,
        PassExit = 4,
        FatalError = 5,
    }
}
