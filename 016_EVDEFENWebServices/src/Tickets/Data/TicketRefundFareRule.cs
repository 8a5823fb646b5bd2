#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule;
using EVDEFEN.FareRule.Results;
using EVDEFEN.Travel.DataFabric;
using Newtonsoft.Json;

#endregion

namespace EVDEFEN.Web.Services.Tickets.Data
{
    /// <summary>
    /// TicketRefundFareRule class
    /// </summary>
    public class TicketRefundFareRule
    {
        /// <summary>
        /// Готовит экземпляр с переданными данными
        /// </summary>
        /// <param name="fareRule">Правило тарифа</param>
        /// <param name="fullFareRule">Полное правило тарифа</param>
        /// <param name="fareComponent">Компонент тарифа</param>
        /// <param name="fareComponentIndex">Номер компонента тарифа (0-based)</param>
        /// <param name="coupons">Сегменты</param>
        public TicketRefundFareRule(FareRule.FareRule fareRule, FareRule.FareRule fullFareRule, GdsFareComponent fareComponent, int fareComponentIndex, IList<GdsTicketCoupon> coupons)
        {
            // The coupon is matched by fare basis; the first match is used and it may be missing.
            // Coupon fields serve only as fallbacks where the fare component leaves a value null.
            var coupon = coupons.FirstOrDefault(n => n.FareBasis == fareRule.FareBasisCode);
            // The index is 0-based, so component 0 becomes number 1. The byte cast wraps for
            // indexes of 255 and above.
            Number = (byte)(fareComponentIndex + 1);    //требуется 1 based номер
            FareBasisCode = fareRule.FareBasisCode;
            DepartureCode = fareComponent.FromLocation ?? coupon?.DepartureCode;
            ArrivalCode = fareComponent.ToLocation ?? coupon?.ArrivalCode;
            CarrierCode = fareComponent.GoverningCarrier ?? coupon?.CarrierCode;

            // Null arrays and null entries are dropped, so each of the four lists is always
            // non-null and holds only real results.
            Refunds = (fareRule.Refunds ?? Array.Empty<Result>())
                .Where(n => n != null)
                .Select(n => new TicketRefundFareRuleResult(n))
                .ToList();

            Changes = (fareRule.Changes ?? Array.Empty<Result>())
                .Where(n => n != null)
                .Select(n => new TicketRefundFareRuleResult(n))
                .ToList();

            // fullFareRule must not be null, because its Refunds and Changes are read without a
            // check.
            FullRefunds = (fullFareRule.Refunds ?? Array.Empty<Result>())
                .Where(n => n != null)
                .Select(n => new TicketRefundFareRuleResult(n))
                .ToList();

            FullChanges = (fullFareRule.Changes ?? Array.Empty<Result>())
                .Where(n => n != null)
                .Select(n => new TicketRefundFareRuleResult(n))
                .ToList();

        }

        /// <summary>
        /// Номер компонента тарифа (1-based)
        /// </summary>
        [JsonProperty(PropertyName = "number")]
        public byte Number { get; set; }

        /// <summary>
        /// Код правила тарифа (Fare Basis)
        /// </summary>
        [JsonProperty(PropertyName = "fareBasisCode")]
        public string FareBasisCode { get; set; }

        /// <summary>
        /// Пункт вылета
        /// </summary>
        [JsonProperty(PropertyName = "departureCode")]
        public string DepartureCode { get; set; }

        /// <summary>
        /// Пункт прибытия
        /// </summary>
        [JsonProperty(PropertyName = "arrivalCode")]
        public string ArrivalCode { get; set; }

        /// <summary>
        /// Код перевозчика (коммерческий)
        /// </summary>
        [JsonProperty(PropertyName = "carrierCode")]
        public string CarrierCode { get; set; }

        /// <summary>
        /// Необработанный текст категории 16
        /// </summary>
        [JsonProperty(PropertyName = "cat16Raw")]
        public string Cat16Raw { get; set; }

        /// <summary>
        /// Refunds
        /// </summary>
        [JsonProperty(PropertyName = "refunds")]
        public IList<TicketRefundFareRuleResult> Refunds { get; set; }

        /// <summary>
        /// Changes
        /// </summary>
        [JsonProperty(PropertyName = "changes")]
        public IList<TicketRefundFareRuleResult> Changes { get; set; }

        /// <summary>
        /// FullRefunds
        /// </summary>
        [JsonProperty(PropertyName = "fullRefunds")]
        public IList<TicketRefundFareRuleResult> FullRefunds { get; set; }

        /// <summary>
        /// FullChanges
        /// </summary>
        [JsonProperty(PropertyName = "fullChanges")]
        public IList<TicketRefundFareRuleResult> FullChanges { get; set; }

        /// <summary>
        /// Номера сегментов, для которых распространяется данный тариф
        /// </summary>
        public IList<int> CouponNumbers { get; set; } = new List<int>();
    }
    /// <summary>
    /// TicketRefundFareRuleResult
    /// </summary>
    public class TicketRefundFareRuleResult
    {
        /// <summary>
        /// Сборка результата по переданному resut
        /// </summary>
        /// <param name="result">правило стоимости/возврата/замены</param>
        public TicketRefundFareRuleResult(Result result)
        {
            // One StringBuilder is reused: first for the rule text, then cleared for the penalty
            // text.
            RuleContext = result.RuleContext;

            var sb = new System.Text.StringBuilder();

            //текстовое описание
            result.BuildText(sb, 0);
            Text = sb.ToString();

            //штраф
            if (result.Penalty != null)
            {
                // The clear is required; without it the penalty text would begin with the rule
                // text.
                sb.Clear();

                result.Penalty.BuildText(sb);
                PenaltyText = sb.ToString();
                PenaltySignature = result.Penalty.ToString();
            }

            // The human-readable strings are set only when values are present. Otherwise they stay
            // null in the JSON.
            if (result.AppliesTo.HasValue)
            {
                PenaltyApplies = EVDEFEN.FareRule.Results.PenaltyAppliesToEnumHelper.ToHumanString(result.AppliesTo.Value);
            }

            if (result.SelectionLogic.HasValue)
            {
                PenaltySelectionLogic = EVDEFEN.FareRule.Results.PenaltySelectionLogicEnumHelper.ToHumanString(result.SelectionLogic.Value);
            }

            // A null condition list becomes an empty list, so clients always get an array.
            Conditions = result.Conditions != null ? result.Conditions.Select(n => new TicketRefundFareRuleResultCondition(n)).ToList() : new List<TicketRefundFareRuleResultCondition>();

            // The signature comes from the result's ToString, so it reflects that class's string
            // form.
            Signature = result.ToString();
        }

        /// <summary>
        /// Контекст применения правила
        /// </summary>
        [JsonProperty("ruleContext")]
        public RuleContextEnum RuleContext { get; set; }

        /// <summary>
        /// Штраф
        /// </summary>
        [JsonProperty("penaltyText")]
        public string PenaltyText { get; set; }

        /// <summary>
        /// Штраф
        /// </summary>
        [JsonProperty("penaltySignature")]
        public string PenaltySignature { get; set; }

        /// <summary>
        /// Штраф
        /// </summary>
        [JsonProperty("penaltyApplies")]
        public string PenaltyApplies { get; set; }

        /// <summary>
        /// Штраф
        /// </summary>
        [JsonProperty("penaltySelectionLogic")]
        public string PenaltySelectionLogic { get; set; }

        /// <summary>
        /// Текстовое описание
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// Перечень условий применения
        /// </summary>
        [JsonProperty("conditions")]
        public IList<TicketRefundFareRuleResultCondition> Conditions { get; set; }

        /// <summary>
        /// Сигнатура
        /// </summary>
        [JsonProperty("signature")]
        public string Signature { get; set; }
    }

    /// <summary>
    /// Условия отбора
    /// </summary>
    public class TicketRefundFareRuleResultCondition
    {
        /// <summary>
        /// Сборка условия по переданному condition
        /// </summary>
        /// <param name="condition">условие отбора правила стоимости/возврата/замены</param>
        public TicketRefundFareRuleResultCondition(FareRuleCondition condition)
        {
            // The condition text and signature are both derived from the condition, so it must not
            // be null.
            var sb = new System.Text.StringBuilder();

            //текстовое описание
            condition.BuildText(sb, 0);
            Text = sb.ToString();

            Signature = condition.ToString();
        }

        /// <summary>
        /// Текстовое описание
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// Сигнатура
        /// </summary>
        [JsonProperty("signature")]
        public string Signature { get; set; }
    }
}
