using System;
using System.Runtime.Serialization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice
{
    /// <summary>
    /// An object read from the back-office application through a back-office backend
    /// (BackofficeBackendBase); it remembers when it was last filled from there.
    /// </summary>
    [DataContract]
    public abstract class BackofficePersistentObject : DualPersistentObject
    {
        protected BackofficePersistentObject(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// When the object was last filled from the back office (UTC); 1900-01-01 before the first
        /// fill.
        /// </summary>
        [DataMember]
        public DateTime LastSyncedWithBackoffice { get; set; }
    }
}
