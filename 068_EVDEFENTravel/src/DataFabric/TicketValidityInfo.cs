using System;
using System.Linq;
using BelbeRix;
using EVDEFEN.Travel.Processor.Helpers;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Value type with get-only properties. A default instance has null dates, zero ValidityDays
    /// and the enum's zero value for TicketValidityRefPoint. Code reading it must handle those
    /// nulls rather than assume a validity date exists.
    /// </summary>
    public struct TicketValidityInfo
    {
        /// <summary>
        /// The date when the ticket validity begins, in local formal defined by the ReferencePoint.<br/>
        /// Same as ValidityDateTimeUtc, if the value of the reference is set to IssueDateTime. May be <see langword="null"/> if TicketValidityRefPoint is set to FutureDateOfCheckin
        /// and is invalid.
        /// </summary>
        /// <example>2017-03-01T22:45:08.645</example>
        public DateTime? ValidityDate { get; }

        /// <summary>
        /// UTC value of <see cref="ValidityDate"/>.
        /// </summary>
        public DateTime? ValidityDateTimeUtc { get; }

        /// <summary>
        /// The point from which the ticket validity is calculated, in UTC. The resulting time offset is added to this value.
        /// </summary>
        public TicketValidityRefPointEnum TicketValidityRefPoint { get; }

        /// <summary>
        /// The time to add to the TicketValidityRefPoint to determine the validity of the ticket.
        /// </summary>
        public int ValidityDays { get; }

        /// <summary>
        /// <para>
        /// The value of the gds_ticket.issued_datetime_local, converted to UTC. May be <see langword="null"/> if the issued local datetime is not available.
        /// </para>
        /// <para>
        /// This property is used to calculate <see cref="ValidityDate"/> if <see cref="TicketValidityRefPoint"/> is set to <see cref="TicketValidityRefPointEnum.IssueDate"/>
        /// </para>
        /// </summary>
        public DateTime? ReferenceDate { get; }
    }
}
