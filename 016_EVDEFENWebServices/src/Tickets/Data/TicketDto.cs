/*
 * Builds a flat, JSON-ready view of a GDS ticket from a TicketInfo bundle. Create copies most
 * values from the full ticket and takes the PNR, issue-time flag and taxes from the bundle. It
 * asks the DataContext for the passenger name, currency list and baggage text. GetPaxIndex picks
 * the passenger index from the short ticket first and then from the full ticket. GetCoupons writes
 * baggage text into each coupon in place and returns the same list, so the DTO and the ticket
 * share coupon objects. PaxIndex is the only property without a JsonProperty attribute, so the
 * serializer's default naming decides its JSON name.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Tickets.Data;

#endregion

namespace EVDEFEN.Web.Services.Tickets.Data
{
    /// <summary>
    /// Dto класс билета.
    /// </summary>
    public class TicketDto
    {
        /// <summary>
        /// Номер билета.
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        /// <summary>
        /// ГДС.
        /// </summary>
        [JsonProperty(PropertyName = "gds")]
        public GdsEnum? Gds { get; set; }

        /// <summary>
        /// PNR.
        /// </summary>
        [JsonProperty(PropertyName = "pnr")]
        public string PNR { get; set; }

        /// <summary>
        /// Перевозчик.
        /// </summary>
        [JsonProperty(PropertyName = "carrierCode")]
        public string CarrierCode { get; set; }

        /// <summary>
        /// Дата выписки.
        /// </summary>
        [JsonProperty(PropertyName = "issuedDate")]
        public DateTime? IssuedDate { get; set; }

        /// <summary>
        /// Флаг не определённого времени выписки.
        /// </summary>
        [JsonProperty(PropertyName = "issueTimeUndefined")]
        public bool IssueTimeUndefined { get; set; }

        /// <summary>
        /// ФИО пассажира.
        /// </summary>
        [JsonProperty(PropertyName = "passengerName")]
        public string PassengerName { get; set; }

        /// <summary>
        /// Индекс пассажира.
        /// </summary>
        public string PaxIndex { get; set; }

        /// <summary>
        /// IATA.
        /// </summary>
        [JsonProperty(PropertyName = "iata")]
        public string IATA { get; set; }

        /// <summary>
        /// PCC.
        /// </summary>
        [JsonProperty(PropertyName = "pcc")]
        public string PCC { get; set; }

        /// <summary>
        /// Endorsment.
        /// </summary>
        [JsonProperty(PropertyName = "endorsment")]
        public string Endorsment { get; set; }

        /// <summary>
        /// Номер тура.
        /// </summary>
        [JsonProperty(PropertyName = "tourId")]
        public string TourId { get; set; }

        /// <summary>
        /// Список валют.
        /// </summary>
        [JsonProperty(PropertyName = "currencyList")]
        public IList<Currency> CurrencyList { get; set; }

        /// <summary>
        /// Итоговая стоимость.
        /// </summary>
        [JsonProperty(PropertyName = "total")]
        public MoneyValue Total { get; set; }

        /// <summary>
        /// Калькуляция.
        /// </summary>
        [JsonProperty(PropertyName = "fareCalculation")]
        public string FareCalculation { get; set; }

        /// <summary>
        /// Form of payment.
        /// </summary>
        [JsonProperty(PropertyName = "fop")]
        public string FOP { get; set; }

        /// <summary>
        /// Сегменты билета.
        /// </summary>
        [JsonProperty(PropertyName = "coupons")]
        public IList<GdsTicketCoupon> Coupons { get; set; }

        /// <summary>
        /// ? Текущее состояние синхронизации.
        /// </summary>
        [JsonProperty(PropertyName = "syncState")]
        public SyncStateEnum SyncState { get; set; }

        /// <summary>
        /// ? Время последней синхронизации.
        /// </summary>
        [JsonProperty(PropertyName = "lastSyncTime")]
        public DateTime LastSyncTime { get; set; }

        /// <summary>
        /// ? Время последенй удачной синхронизации.
        /// </summary>
        [JsonProperty(PropertyName = "lastSuccessSyncTime")]
        public DateTime LastSuccessSyncTime { get; set; }

        /// <summary>
        /// ? Последняя ошибка синхронизации.
        /// </summary>
        [JsonProperty(PropertyName = "lastSyncError")]
        public string LastSyncError { get; set; }

        /// <summary>
        /// Базовая стоимость.
        /// </summary>
        [JsonProperty(PropertyName = "baseFare")]
        public MoneyValue BaseFare { get; set; }

        /// <summary>
        /// Базовая стоимость рассчитана.
        /// </summary>
        [JsonProperty(PropertyName = "isBaseFareCalculated")]
        public bool IsBaseFareCalculated { get; set; }

        /// <summary>
        /// Базовая стоимость получена из Int Tickets.
        /// </summary>
        [JsonProperty(PropertyName = "baseFareIsIT")]
        public bool BaseFareIsIT { get; set; }

        /// <summary>
        /// Эквивалентная стоимость.
        /// </summary>
        [JsonProperty(PropertyName = "equivFare")]
        public MoneyValue EquivFare { get; set; }

        /// <summary>
        /// Итого такс.
        /// </summary>
        [JsonProperty(PropertyName = "taxTotal")]
        public MoneyValue TaxTotal { get; set; }

        /// <summary>
        /// Список такс.
        /// </summary>
        [JsonProperty(PropertyName = "taxes")]
        public IList<TicketDetailedTax> Taxes { get; set; }

        /// <summary>
        /// Создание экземпляра класса по информации о билете.
        /// </summary>
        /// <param name="ticketInfo">Информация о билете.</param>
        /// <returns>Dto объект билета.</returns>
        public static TicketDto Create(TicketInfo ticketInfo, DataContext context)
        {
            // ticketInfo and ticketInfo.Ticket are dereferenced without checks, so both must be
            // non-null. TicketTiny and Booking are passed on as they are and may be null as far as
            // GetPaxIndex is concerned. Taxes come from the bundle rather than the ticket, so the
            // caller decides which tax list is shown. Coupons must also be non-null, because
            // GetCoupons loops over them.
            TicketDto result = new TicketDto
            {
                TicketNo = ticketInfo.Ticket.TicketNo,
                Gds = ticketInfo.Ticket.GetGds(),
                PNR = ticketInfo.Pnr,
                CarrierCode = ticketInfo.Ticket.CarrierCode,
                IssuedDate = ticketInfo.Ticket.IssuedDate,
                IssueTimeUndefined = ticketInfo.IssueTimeUndefined,
                PassengerName = ticketInfo.Ticket.GetFullPassengerName(context, ticketInfo.TicketTiny, ticketInfo.Booking),
                PaxIndex = GetPaxIndex(ticketInfo.Ticket, ticketInfo.TicketTiny),
                IATA = ticketInfo.Ticket.IATA,
                PCC = ticketInfo.Ticket.PCC,
                Endorsment = ticketInfo.Ticket.Endorsment,
                TourId = ticketInfo.Ticket.TourCode,
                CurrencyList = ticketInfo.Ticket.GetCurrencyList(context),
                Total = ticketInfo.Ticket.Total,
                FareCalculation = ticketInfo.Ticket.FareCalculation,
                FOP = ticketInfo.Ticket.FOP,
                Coupons = GetCoupons(ticketInfo.Ticket.Coupons, ticketInfo.Ticket, context),
                SyncState = ticketInfo.Ticket.SyncState,
                LastSyncTime = ticketInfo.Ticket.LastSyncTime,
                LastSuccessSyncTime = ticketInfo.Ticket.LastSuccessSyncTime,
                BaseFare = ticketInfo.Ticket.BaseFare,
                IsBaseFareCalculated = ticketInfo.Ticket.IsBaseFareCalculated,
                BaseFareIsIT = ticketInfo.Ticket.BaseFareIsIT,
                EquivFare = ticketInfo.Ticket.EquivFare,
                TaxTotal = ticketInfo.Ticket.TaxTotal,
                Taxes = ticketInfo.Taxes
            };

            return result;
        }

        /// <summary>
        /// The short ticket's PaxIndex takes precedence over the full ticket's PaxTatoo, and empty
        /// strings count as missing. For example, if TicketTiny.PaxIndex is "" and PaxTatoo is "2",
        /// the result is "2". If the short ticket is null and PaxTatoo is null or empty, the result
        /// is null.
        /// </summary>
        private static string GetPaxIndex(GdsTicket ticket, GdsTicketTiny ticketTiny)
        {
            if (ticketTiny != null && !string.IsNullOrEmpty(ticketTiny.PaxIndex))
                return ticketTiny.PaxIndex;

            // The full ticket is used only as a fallback when the short ticket is null or has no
            // index.
            if (ticket != null && !string.IsNullOrEmpty(ticket.PaxTatoo))
                return ticket.PaxTatoo;

            // Returns null rather than an empty string, so the DTO's PaxIndex is null when neither
            // source has an index.
            return null;
        }

        /// <summary>
        /// Mutates the given coupons instead of copying them, so the ticket object passed to Create
        /// is changed as a side effect. A null list throws in foreach. An empty list comes back
        /// unchanged.
        /// </summary>
        private static List<GdsTicketCoupon> GetCoupons(List<GdsTicketCoupon> coupons, GdsTicket ticket, DataContext context)
        {
            foreach (var coupon in coupons)
            {
                // Baggage text is rendered as HTML through the DataContext for each coupon, so
                // this loop performs one call per coupon.
                string baggageText = coupon.GetBaggageDescriptionHtml(context);
                // Only the first baggage argument gets a value here; the other two are passed as
                // null.
                coupon.SetBaggage(baggageText, null, null);
            }

            // Returns the same list instance it received, so the DTO's Coupons and ticket.Coupons
            // are one object.
            return coupons;
        }
    }
}
