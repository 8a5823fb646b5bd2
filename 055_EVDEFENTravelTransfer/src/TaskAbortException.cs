using System;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// This Exception is used only to abort task. There is no callers for this exceptio outside this solution.
    /// So, even if this exception has no information, it is OK.
    /// </summary>
    class TaskAbortException : ApplicationException
    {
        /// <summary>
        /// Raised only to stop a task; callers catch the type, so carrying no message is
        /// acceptable.
        /// </summary>
        public TaskAbortException()
        {
        }

        public TaskAbortException(string message) : base(message)
        {
        }
    }
}
