using System;
using CSettings = BrivoLio.Settings.GDSCommonSettings;

namespace BrivoLio
{
    /// <summary>
    /// Exception raised when need to postpone operation
    /// </summary>        
    public partial class PostponeNeededException : ApplicationException
    {
        /// <summary>
        /// Text kept for postpone exceptions that are raised without a reason.
        /// </summary>
        private const string ReasonNotSpecifiedText = "Reason not specified.";

        /// <summary>
        /// Name of resource wanted to postpone
        /// </summary>        
        public string PostponeSource { get; set; }

        /// <summary>
        /// Optional reason of postponed
        /// </summary>       
        public string Reason { get; set; }

        /// <summary>
        /// What time to execute operation the next time
        /// </summary>        
        public DateTime PostponeTime { get; set; }

        /// <summary>
        /// What time to execute operation the next time
        /// </summary>        
        public TimeSpan? PostponeToFatalStopInterval { get; set; }

        /// <summary>
        /// since v7.1+ In some objects isUpdateRequired() failed with OptiRetry and isUpdateRequired always returned false
        /// This issue may become exactly when an exception is caused by a booking, operation by airline API server
        /// That preventing booking with current logic keeping waiting until gds access wll be released explicitly (by airline API servers)
        /// </summary>
        public bool IsGdsAccessFrozen { get; set; }

        /// <summary> True if exception is caused by Simultaneous updates </summary>
        public bool IsSimultaneousChanges { get; set; }

        /// <summary>
        /// Set only from a constructor; stays null when the GDS command is not supplied.
        /// </summary>
        public string GdsCommand { get; }

        /// <summary>
        /// Set only from a constructor; stays null when no GDS error text is given.
        /// </summary>
        public string GdsError { get; }

        /// <summary>
        /// Postpones the operation for the default postpone delay
        /// </summary>
        public PostponeNeededException(
            string postponeSource,
            string reason,
            string gdsCommand = null,
            string gdsError   = null)
            : this(postponeSource,
                   reason,
                   DateTime.UtcNow.AddMinutes(CSettings.DefaultPostponeDelay),
                   gdsCommand,
                   gdsError) { }
    }
}
