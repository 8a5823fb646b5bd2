namespace BrivoLio
{
    public partial class PostponeNeededException
    {
        /// <summary>
        /// Postpones the operation until postponeTime (UTC). The reason is also the exception
        /// message; an empty reason reads "Reason not specified.".
        /// </summary>
        public PostponeNeededException(
            string postponeSource,
            string reason,
            DateTime postponeTime,
            string gdsCommand = null,
            string gdsError   = null)
            : base(string.IsNullOrWhiteSpace(reason) ? ReasonNotSpecifiedText : reason)
        {
            PostponeSource = postponeSource;
            Reason = string.IsNullOrWhiteSpace(reason) ? ReasonNotSpecifiedText : reason;
            PostponeTime = postponeTime;
            GdsCommand = gdsCommand;
            GdsError = gdsError;
        }
    }
}
