/*
 * Tracks the refund of one GDS ticket. The public constructor copies the ticket's fields into
 * plain properties so the record can round-trip through JSON. The live GdsTicket is excluded from
 * JSON and is restored on demand by GetTicketAsync. DetermineRefundPcc chooses the office that
 * performs the refund and caches it in RefundPcc, so a later call returns the same office. It also
 * leaves a human-readable explanation of the choice in PccSelectInfo. The remaining properties
 * record refund inputs and results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Translate;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class TicketToRefund
    {
        /// <summary>
        /// Used by Newtonsoft.Json when deserializing: properties are filled from JSON, and Ticket
        /// stays null until GetTicketAsync loads it.
        /// </summary>
        [JsonConstructor]
        private TicketToRefund() { }

        public TicketToRefund(GdsTicket ticket)
        {
            Ticket = ticket;

            // With a null ticket every snapshot property keeps its default value.
            if (ticket != null)
            {
                TicketNo = ticket.TicketNo;
                DisplayTicketNo = ticket.DisplayTicketNo;
                TicketSyncState = ticket.SyncState;
                TicketIata = ticket.IATA;
                TicketPcc = ticket.PCC;
                TicketPnr = ticket.PNR;
                TicketCarrierCode = ticket.CarrierCode;
                TicketDisplay = ticket.ToString(true);
                TicketCommissionAmount = ticket.CommissionAmount;
                TicketCommissionPercent = ticket.CommissionPercent;
                TicketPaxTatoo = ticket.PaxTatoo;
                TicketPaxType = ticket.PaxType;
                TicketTotal = ticket.Total;
                TicketIssuedDate = ticket.IssuedDate;
            }

            RemarkWrote = ZenbeviaSent = false;
            NotRealRefund = false;
            // An infant ticket with a zero total is flagged as having nothing to refund, e.g.
            // PaxType "INF" with Total 0 gives true, "ADT" gives false. When ticket is null the
            // fallbacks are the still-unset properties, so PaxType is null and the result is
            // false.
            if ((ticket?.PaxType ?? TicketPaxType) == "INF" && (ticket?.Total ?? TicketTotal ?? MoneyValue.Empty).IsZero)
            {
                NothingToRefund = true;
            }
            else
            {
                NothingToRefund = false;
            }
        }

        public string TicketNo { get; set; }
        public string DisplayTicketNo { get; set; }
        public SyncStateEnum TicketSyncState { get; set; }
        public string TicketIata { get; set; }
        public string TicketPcc { get; set; }
        public string TicketPnr { get; set; }
        public string TicketCarrierCode { get; set; }
        public MoneyValue TicketCommissionAmount { get; set; }
        public string TicketCommissionPercent { get; set; }
        public string TicketDisplay { get; set; }
        public string TicketPaxTatoo { get; set; }
        public string TicketPaxType { get; set; }
        public MoneyValue TicketTotal { get; set; }
        public DateTime? TicketIssuedDate { get; set; }

        [JsonIgnore]
        public GdsTicket Ticket { get; set; }

        public bool? Refunded { get; set; }
        public string Error { get; set; }
        public string WaiverCode { get; set; }
        public string WaiverOption { get; set; }
        public string Endorsement { get; set; }
        public MoneyValue RefundTotal { get; set; }
        public string TourCode { get; set; }
        public string FreeText { get; set; }
        public string RoutingCode { get; set; }
        public string RefundPcc { get; set; }
        public DateTime? RefundTimeUtc { get; set; }
        public bool NothingToRefund { get; set; }
        public string ZenbeviaMessage { get; set; }
        public string Remark { get; set; }
        public bool ZenbeviaSent { get; set; }
        public bool RemarkWrote { get; set; }
        public bool NotRealRefund { get; set; }
        public GdsTax[] TaxesToRefund { get; set; }

        public MoneyValue Penalty { get; set; }

        public bool TryRestartRefund { get; set; }
        public string PccSelectInfo { get; set; }

        public string DetermineRefundPcc(DataContext context, GdsEnum gdsType, string defaultPcc, bool allowSubstituteByIata)
        {
            // Without either value no office can be chosen; RefundPcc is left as it was and null
            // is returned.
            if (TicketIata == null && TicketPcc == null)
            {
                PccSelectInfo = $"There is no information about the ticket issuing office or about IATA.";
                return null;
            }

            // A previously chosen office is reused as is, keeping the earlier PccSelectInfo.
            if (!string.IsNullOrWhiteSpace(RefundPcc))
            {
                return RefundPcc;
            }

            // Reset before rebuilding the explanation; the default-office messages below append
            // with +=, so they start from null or from the issuing-office message.
            PccSelectInfo = null;

            // Substitution by IATA searches only non-auto-created offices of this GDS that share
            // the ticket's IATA code. Preference order: the issuing office itself, then the
            // default office, then the first office that can ticket.
            if (allowSubstituteByIata && !string.IsNullOrWhiteSpace(TicketIata))
            {
                var offices = ObjectFabric.SearchObjects<GdsOfficeInfo>(new List<BackendParameter>
                {
                    new BackendParameter("AgentIataCode", TicketIata),
                    new BackendParameter("AutoCreated", false),
                    new BackendParameter("gds", gdsType)
                }, context, false);
                // Choosing the issuing office here needs no explanation, so PccSelectInfo stays
                // null.
                RefundPcc = offices.FirstOrDefault(x => !string.IsNullOrWhiteSpace(TicketPcc) && x.CanTicketing && x.OfficeId == TicketPcc)?.OfficeId;
                if (RefundPcc != null)
                {
                    return RefundPcc;
                }

                RefundPcc = offices.FirstOrDefault(x => x.CanTicketing && x.OfficeId == defaultPcc)?.OfficeId ?? offices.FirstOrDefault(x => x.CanTicketing)?.OfficeId;
                if (RefundPcc != null)
                {
                    PccSelectInfo = $"A ticketing office {RefundPcc} with the same IATA ({TicketIata}) has been selected.";
                    return RefundPcc;
                }
            }

            // Reached when substitution is off or found no ticketing office. The issuing office is
            // used only if it is known, not auto-created and allowed to ticket; otherwise the
            // reason is recorded and the default office is tried.
            if (!string.IsNullOrWhiteSpace(TicketPcc))
            {
                var ticketOffice = GdsOfficeInfo.GetOfficeInfo(context, gdsType, TicketPcc);
                if (ticketOffice == null)
                {
                    PccSelectInfo = $"The ticket issuing office {TicketPcc} is unknown in the system.";
                }
                else if (ticketOffice.IsAutoCreated)
                {
                    PccSelectInfo = $"The ticket issuing office {TicketPcc} is declared non-operational. There are no ticketing offices with the same IATA in the system.";
                }
                else if (!ticketOffice.CanTicketing)
                {
                    PccSelectInfo = $"The ticket issuing office {TicketPcc} is declared non-ticketing. There are no ticketing offices with the same IATA in the system.";
                }
                else
                {
                    RefundPcc = TicketPcc;
                    return RefundPcc;
                }
            }

            // The default office is checked last and must match the ticket's IATA code when the
            // ticket has one. Each rejection reason is appended after the issuing-office reason.
            if (!string.IsNullOrWhiteSpace(defaultPcc))
            {
                var defaultOffice = GdsOfficeInfo.GetOfficeInfo(context, gdsType, defaultPcc);
                if (defaultOffice == null)
                {
                    PccSelectInfo += $" The default office {defaultPcc} is unknown in the system.";
                }
                else if (!string.IsNullOrWhiteSpace(TicketIata) && defaultOffice.AgentIataCode != TicketIata)
                {
                    PccSelectInfo += $" The default office {defaultPcc} (IATA: {defaultOffice.AgentIataCode}) doesn't match the ticket's IATA code {TicketIata}.";
                }
                else if (defaultOffice.IsAutoCreated)
                {
                    PccSelectInfo += $" The default office {defaultPcc} is declared non-operational.";
                }
                else if (!defaultOffice.CanTicketing)
                {
                    PccSelectInfo += $" The default office {defaultPcc} is declared non-ticketing.";
                }
                else
                {
                    RefundPcc = defaultPcc;
                    PccSelectInfo += $" A default office {defaultPcc} has been selected.";
                }
            }

            // Null when no candidate passed; PccSelectInfo then explains why.
            return RefundPcc;
        }


        /// <summary>
        /// Returns the cached Ticket when set. Otherwise it first looks for a ticket with the same
        /// number among objects already in the context, and only then loads it through
        /// GdsTicket.GetTicketAsync; the result is cached in Ticket.
        /// </summary>
        public async Task<GdsTicket> GetTicketAsync(DataContext context, CancellationToken ct)
        {
            if (Ticket != null) return Ticket;
            Ticket = context.GetObjects<GdsTicket>(false)?.FirstOrDefault(x => x.TicketNo == TicketNo) ?? await GdsTicket.GetTicketAsync(TicketNo, context, ct).ConfigureAwait(false);
            return Ticket;
        }

    }
}
