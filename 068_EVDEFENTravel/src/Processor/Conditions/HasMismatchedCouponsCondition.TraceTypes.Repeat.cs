/*
 * Declares a flags enum for tagging route parts, nested in the partial condition class.
 */
using System;
using BrivoLio;
using BrivoLio.Filters;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Filters;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Refundable;
using EVDEFEN.Travel.Processor.Conditions.History;
using static EVDEFEN.Travel.Processor.Conditions.HasNonTicketedPaxSegCondition;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public partial class HasMismatchedCouponsCondition : GdsBookingCondition
    {
        /// <summary>
        /// Route parts enum types.
        /// </summary>
        [Flags]
        public enum RoutePartTypeEnum
        {
            /// <summary>
            /// Other is zero, so it means that no flag is set. Test it by equality, since
            /// HasFlag(Other) returns true for every value.
            /// </summary>
            Other = 0,
            First = 0x1,
            Destination = 0x2,
            Return = 0x4,
            /// <summary>
            /// The named flags use separate bits and can be combined. For example, First | Last
            /// gives 0x9, and (value &amp; Last) != 0 still finds Last in it.
            /// </summary>
            Last = 0x8
        }
    }
}
