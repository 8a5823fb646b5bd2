/*
 * Translates coupon ticket statuses between the REST client's TicketStatusEnum and the data
 * fabric's GdsTicketCouponStatusEnum in both directions, using switch expressions with explicit
 * pairs. The two directions are not inverses: GDS Refunded becomes StopOvr, which maps forward to
 * Otb, so a round trip can change the status. Values without an explicit arm fall back to matching
 * by member name through Enum.TryParse.
 */
using EVDEFEN.Travel.DataFabric;
using FenvaTo.RestClient.Models;
using System;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class GdsCouponTicketStatusEnumConvertor
    {
        /// <summary>
        /// Every TicketStatusEnum value yields a GDS status; nothing returns null here.
        /// </summary>
        public static GdsTicketCouponStatusEnum ToGdsTicketCouponStatusEnum(this TicketStatusEnum status)
        {
            // Several pairs cross names, for example Exchanged becomes Open and Skip becomes
            // Reserved, so do not assume same-name mapping.
            return status switch
            {
                TicketStatusEnum.Air => GdsTicketCouponStatusEnum.Air,
                TicketStatusEnum.Avoid => GdsTicketCouponStatusEnum.Skip,
                TicketStatusEnum.Boarded => GdsTicketCouponStatusEnum.Boarded,
                TicketStatusEnum.Exchanged => GdsTicketCouponStatusEnum.Open,
                TicketStatusEnum.Flown => GdsTicketCouponStatusEnum.Flown,
                TicketStatusEnum.Gifted => GdsTicketCouponStatusEnum.VoidTemp,
                TicketStatusEnum.Lifted => GdsTicketCouponStatusEnum.Checked,
                TicketStatusEnum.NoRecord => GdsTicketCouponStatusEnum.NotUsed,
                TicketStatusEnum.RevalidationRequired => GdsTicketCouponStatusEnum.ExchangedPartiallyUsed,
                TicketStatusEnum.Skip => GdsTicketCouponStatusEnum.Reserved,
                TicketStatusEnum.StopOvr => GdsTicketCouponStatusEnum.Otb,
                TicketStatusEnum.Voided => GdsTicketCouponStatusEnum.Void,
                _ => Enum.TryParse(status.ToString(), out GdsTicketCouponStatusEnum result)
                    ? result
                    : GdsTicketCouponStatusEnum.Unknown,
            };
        }

        /// <summary>
        /// Returns null for GDS statuses listed as having no client equivalent, such as the printed
        /// states and Unknown. Several GDS values collapse onto one client value: Otb, Refunded and
        /// RefundPartiallyUsed all give StopOvr, and Exchanged, VoidExchanged and VoidTemp all give
        /// Gifted.
        /// </summary>
        public static TicketStatusEnum? ToTicketStatusEnum(this GdsTicketCouponStatusEnum status)
        {
            return status switch
            {
                GdsTicketCouponStatusEnum.Air => TicketStatusEnum.Air,
                GdsTicketCouponStatusEnum.ExchangedPartiallyUsed => TicketStatusEnum.RevalidationRequired,
                GdsTicketCouponStatusEnum.Checked => TicketStatusEnum.Lifted,
                GdsTicketCouponStatusEnum.Exchanged => TicketStatusEnum.Gifted,
                GdsTicketCouponStatusEnum.Flown => TicketStatusEnum.Flown,
                GdsTicketCouponStatusEnum.NotUsed => TicketStatusEnum.NoRecord,
                GdsTicketCouponStatusEnum.NotAvailableInfantReferConjunctionTicket => null,
                GdsTicketCouponStatusEnum.Open => TicketStatusEnum.Exchanged,
                GdsTicketCouponStatusEnum.Otb => TicketStatusEnum.StopOvr,
                GdsTicketCouponStatusEnum.PrintedByBilling => null,
                GdsTicketCouponStatusEnum.PrintedClient => null,
                GdsTicketCouponStatusEnum.Refunded => TicketStatusEnum.StopOvr,
                GdsTicketCouponStatusEnum.RefundPartiallyUsed => TicketStatusEnum.StopOvr,
                GdsTicketCouponStatusEnum.RefundUsed => TicketStatusEnum.Boarded,
                GdsTicketCouponStatusEnum.Reserved => TicketStatusEnum.Skip,
                GdsTicketCouponStatusEnum.Skip => TicketStatusEnum.Avoid,
                GdsTicketCouponStatusEnum.Unknown => null,
                GdsTicketCouponStatusEnum.Void => TicketStatusEnum.Voided,
                GdsTicketCouponStatusEnum.VoidExchanged => TicketStatusEnum.Gifted,
                GdsTicketCouponStatusEnum.VoidTemp => TicketStatusEnum.Gifted,
                GdsTicketCouponStatusEnum.Boarded => TicketStatusEnum.Boarded,
                _ => Enum.TryParse(status.ToString(), out TicketStatusEnum result)
                    ? result
                    : TicketStatusEnum.StopOvr
            };
        }
    }
}
