/*
 * Refund outcome for a single ticket, serialized to JSON. The parameterless constructor sets empty
 * lists and MoneyValue.Empty amounts, and both other constructors chain to it, so those defaults
 * stay unless overwritten. The success constructor copies the amounts from a CheckRefundResult,
 * merges the ticket's taxes with the returned taxes and the tax refund ruleset, and renders the
 * refund rule's type, text and penalty. The error constructor sets only the ticket number and the
 * error texts. Currency is read-only and taken from the first amount that carries a currency.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.API.Internal.Refunds;
using BrivoLio;
using EVDEFEN.FareRule;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Tickets.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

#endregion

namespace EVDEFEN.Web.Services.Tickets.Data
{
	/// <summary>
	/// Описывает данные о возврате
	/// </summary>
	public class TicketRefund
	{
        /// <summary>
        /// ctor
        /// </summary>
        public TicketRefund()
        {
            // Lists start empty rather than null, so an error result still serializes Taxes and
            // RefundFareRules as empty arrays.
            Taxes = new List<TicketRefundDetailedTax>();
            RefundFareRules = new List<TicketRefundFareRule>();

            // The amounts default to MoneyValue.Empty. The success constructor may still replace
            // them with null if CheckRefundResult holds null, which is why Currency checks for
            // null.
            ReturnBaseFare = MoneyValue.Empty;
            ReturnTaxTotal = MoneyValue.Empty;
            ReturnTotal = MoneyValue.Empty;
        }

		/// <summary>
		/// Номер билета.
		/// </summary>
		[JsonProperty(PropertyName = "ticketNo")]
		public string TicketNo { get; set; }

        /// <summary>
        /// Список такс к возврату.
        /// </summary>
        [JsonProperty(PropertyName = "taxes")]
        public IList<TicketRefundDetailedTax> Taxes { get; set; }

		/// <summary>
		/// Возвращаемая с билета сумма без такс. 
		/// </summary>
		[JsonProperty(PropertyName = "returnBaseFare")]
		public MoneyValue ReturnBaseFare { get; set; }

		/// <summary>
		/// Возвращаемая сумма такс.
		/// </summary>
		[JsonProperty(PropertyName = "returnTaxTotal")]
		public MoneyValue ReturnTaxTotal { get; set; }

		/// <summary>
		///	Возвращаемая с билета сумма 
		/// </summary>
		[JsonProperty(PropertyName = "returnTotal")]
		public MoneyValue ReturnTotal { get; set; }

		/// <summary>
		/// Список правил возврата
		/// </summary>
		[JsonProperty(PropertyName = "refundFareRules")]
		public IList<TicketRefundFareRule> RefundFareRules { get; set; }

		/// <summary>
		/// Возможность возврата
		/// </summary>
		[JsonProperty(PropertyName = "refundPossibility")]
		[JsonConverter(typeof(StringEnumConverter))]
		public RefundPossibilityEnum RefundPossibility { get; set; }

        /// <summary>
        /// Тип возврата.
        /// </summary>
        [JsonProperty(PropertyName = "refundType")]
        public string RefundType { get; set; }

        /// <summary>
        /// Описание штрафов к возврату.
        /// </summary>
        [JsonProperty(PropertyName = "refundPolicy")]
        public string RefundPolicy { get; set; }

        /// <summary>
        /// Суммарный штраф.
        /// Позволяет указать несколько штрафов в разных валютах.
        /// </summary>
        [JsonProperty(PropertyName = "penaltyAmount")]
        public MoneyValue[] PenaltyAmount { get; set; }

        /// <summary>
        /// Текст ошибки.
        /// </summary>
        [JsonProperty(PropertyName = "error")]
        public string Error { get; set; }

        /// <summary>
        /// Описание ошибки.
        /// </summary>
        [JsonProperty(PropertyName = "errorDescription")]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Код аэропорта вылета.
        /// </summary>
        [JsonProperty("departureCode")]
        public string DepartureCode { get; set; }

        /// <summary>
        /// Код аэропорта прилёта.
        /// </summary>
        [JsonProperty("arriveCode")]
        public string ArrivalCode { get; set; }

        /// <summary>
        /// Дата вылета.
        /// </summary>
        [JsonProperty("departureDateTime")]
        public DateTime? DepartureDateTime { get; set; }

        /// <summary>
        /// Валюта.
        /// </summary>
        [JsonProperty(PropertyName = "currency")]
        public string Currency
        {
            get
            {
                // Checks in priority order: ReturnTotal, then ReturnTaxTotal, then ReturnBaseFare.
                // For example, if ReturnTotal is null and ReturnTaxTotal.Currency is "EUR", the
                // result is "EUR".
                if (ReturnTotal != null && ReturnTotal.Currency.IsNotEmpty())
                    return ReturnTotal.Currency;

                if (ReturnTaxTotal != null && ReturnTaxTotal.Currency.IsNotEmpty())
                    return ReturnTaxTotal.Currency;

                if (ReturnBaseFare != null && ReturnBaseFare.Currency.IsNotEmpty())
                    return ReturnBaseFare.Currency;

                // Returns an empty string rather than null when no amount carries a currency.
                return string.Empty;
            }
        }

        /// <summary>
        /// Результат проверки возвращаемости.
        /// </summary>
        [JsonProperty(PropertyName = "checkRefundResult")]
        public CheckRefundResult CheckRefundResult { get; set; }

        /// <summary>
        /// Инициализация успешного возврата
        /// </summary>
        /// <param name="ticketNo"></param>
        /// <param name="checkRefundResult"></param>
        /// <param name="ticketTaxes"></param>
        public TicketRefund(string ticketNo, CheckRefundResult checkRefundResult, IList<TicketDetailedTax> ticketTaxes) : this()
        {
            // checkRefundResult is dereferenced directly, so it must be non-null. Its amounts
            // overwrite the MoneyValue.Empty defaults as they are, including null.
            TicketNo = ticketNo;
            RefundPossibility = checkRefundResult.RefundPossibility;
            ReturnBaseFare = checkRefundResult.ReturnBaseFare;
            ReturnTaxTotal = checkRefundResult.ReturnTaxTotal;
            ReturnTotal = checkRefundResult.ReturnTotal;

            // Null returned taxes and a null Details or ruleset become empty arrays, so GetTaxes
            // can search them without null checks.
            var returnTaxes = checkRefundResult.ReturnTaxes ?? Array.Empty<GdsTax>();
            var taxRefundRuleset = checkRefundResult.Details?.TaxRefundRuleset ?? Array.Empty<GdsTaxRefundable>();
            Taxes = GetTaxes(ticketTaxes, returnTaxes, taxRefundRuleset);

            // Without a refund rule, RefundType, RefundPolicy and PenaltyAmount stay null.
            TicketRule rule = checkRefundResult.Details?.TicketFareRule;
            if (rule?.Refund != null)
            {
                // RefundType is the runtime class name of the refund rule object.
                RefundType = rule.Refund.GetType().Name;

                var stringBuilder = new System.Text.StringBuilder();

                rule.Refund.BuildText(stringBuilder, 0);
                RefundPolicy = stringBuilder.ToString();

                // Only a PenaltyAmount penalty fills PenaltyAmount, and null Values become an
                // empty array. Any other penalty kind leaves the property null.
                if (rule.Refund.Penalty is EVDEFEN.FareRule.Results.PenaltyAmount pa)
                {
                    PenaltyAmount = pa.Values ?? Array.Empty<MoneyValue>();
                }
            }

            // Error is read from the rule even when Refund is null. It is null when there is no
            // rule.
            Error = rule?.Error;
            // The whole check result is kept and serialized under checkRefundResult next to the
            // values extracted from it.
            CheckRefundResult = checkRefundResult;
        }

        /// <summary>
        /// Инициализация неуспешного завершения запроса
        /// </summary>
        /// <param name="ticketNo"></param>
        /// <param name="error"></param>
        /// <param name="errorDescription"></param>
        public TicketRefund(string ticketNo, string error, string errorDescription = null) : this()
        {
            // This path leaves the amounts at MoneyValue.Empty and the lists empty, and does not
            // touch RefundPossibility.
            TicketNo = ticketNo;
            Error = error;
            ErrorDescription = errorDescription;
        }

        /// <summary>
        /// Produces one entry per ticket tax, in the ticket's order. Each tax is matched by
        /// case-insensitive tax code, and the first match wins. A match in the returned taxes marks
        /// the tax refundable with that amount. Otherwise, the ruleset entry decides the outcome:
        /// Refundable gives true, any other value gives false, and a missing entry or null flag
        /// gives null. For example, with ticket taxes YQ and RU and a returned "yq" of 10, YQ is
        /// refundable for 10 and RU is looked up in the ruleset. ticketTaxes must be non-null.
        /// </summary>
        private static List<TicketRefundDetailedTax> GetTaxes(IList<TicketDetailedTax> ticketTaxes, GdsTax[] returnTaxes,
            GdsTaxRefundable[] taxRefundRuleset)
        {
            var result = new List<TicketRefundDetailedTax>();
            foreach (var ticketTax in ticketTaxes)
            {
                var item = new TicketRefundDetailedTax(ticketTax);
                var returnTax = returnTaxes.FirstOrDefault(n => ticketTax.TaxCode.EqualsIgnoreCase(n.TaxCode));
                if (returnTax != null)
                {
                    // In this branch RefundRulesetRefundable is not set; the ruleset is not
                    // consulted when the tax was actually returned.
                    item.IsRefundable = true;
                    item.RefundAmount = returnTax.Amount;
                }
                else
                {
                    // IsRefundable stays at its default in this branch. The "is { } refundable"
                    // pattern turns both a missing ruleset entry and a null flag into null.
                    item.RefundRulesetRefundable = taxRefundRuleset
                        .FirstOrDefault(n => ticketTax.TaxCode.EqualsIgnoreCase(n.TaxCode))
                        ?.IsRefundable is { } refundable ? refundable == EVDEFEN.Travel.Processor.Tax.TaxRefundableEnum.Refundable : null;
                }
                result.Add(item);
            }
            return result;
        }
	}
}
