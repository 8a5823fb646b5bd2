/*
 * Builds MoneyValue objects from Travelport Amount figures (total, base, total fees, total taxes)
 * or from a raw float paired with a CurrencyCode. Every public method first validates the currency
 * through ProcessCurrencyCode, which throws ApplicationException when the code or its Value is
 * missing. The figure is then null-checked and cast to decimal. The allowNoDecimalPlace flag
 * decides whether a missing DecimalPlace throws or defaults to 0.
 */
using BrivoLio;
using FenvaTo.RestClient.Models;
using System;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class MoneyValueAmountConvertor
    {
        /// <summary>
        /// The currency is validated before Total, so an Amount lacking both reports the missing
        /// currency first.
        /// </summary>
        public static MoneyValue GetTotal(this Amount amount, bool allowNoDecimalPlace = true)
        {
            ProcessCurrencyCode(amount, out var currencyCode, allowNoDecimalPlace);

            var total = amount.Total ?? throw new ApplicationException("No Total value for Amount found");
            return new MoneyValue((decimal)total, currencyCode);
        }

        public static MoneyValue GetBase(this Amount amount, bool allowNoDecimalPlace = true)
        {
            ProcessCurrencyCode(amount, out var currencyCode, allowNoDecimalPlace);

            var tBase = amount.Base ?? throw new ApplicationException("No Base value for Amount found");
            return new MoneyValue((decimal)tBase, currencyCode);
        }

        /// <summary>
        /// Unlike the other getters, this returns null instead of throwing when fees are absent.
        /// The check comes before currency validation, so an Amount with no fees and no currency
        /// also returns null.
        /// </summary>
        public static MoneyValue GetTotalFeesOrNull(this Amount amount, bool allowNoDecimalPlace = true)
        {
            if (amount.Fees == null || amount.Fees.TotalFees == null)
            {
                return null;
            }

            ProcessCurrencyCode(amount, out var currencyCode, allowNoDecimalPlace);

            var featureFees = amount.Fees?.TotalFees ?? throw new ApplicationException("No TotalFees value for Amount found");
            return new MoneyValue((decimal)featureFees, currencyCode);
        }

        /// <summary>
        /// A null Taxes object and a null TotalTaxes both throw the same exception.
        /// </summary>
        public static MoneyValue GetTotalTaxes(this Amount amount, bool allowNoDecimalPlace = true)
        {
            ProcessCurrencyCode(amount, out var currencyCode, allowNoDecimalPlace);

            var featureTaxes = amount.Taxes?.TotalTaxes ?? throw new ApplicationException("No TotalTaxes value for Amount found");
            return new MoneyValue((decimal)featureTaxes, currencyCode);
        }

        /// <summary>
        /// The float-to-decimal cast keeps about seven significant digits, so 12.34f becomes
        /// 12.34m.
        /// </summary>
        public static MoneyValue FloatToMoneyValue(this CurrencyCode tpCurrencyCode, float value, bool allowNoDecimalPlace = true)
        {
            ProcessCurrencyCode(tpCurrencyCode, out var currencyCode, allowNoDecimalPlace);
            return new MoneyValue((decimal)value, currencyCode);
        }

        /// <summary>
        /// Requires Amount.CurrencyCode, then delegates to the CurrencyCode overload.
        /// </summary>
        private static void ProcessCurrencyCode(Amount amount,
            out string code,
            bool allowNoDecimalPlace)
        {
            var tpCurrencyCode = amount.CurrencyCode
                                 ?? throw new ApplicationException("No CurrencyCode for Amount found");
            ProcessCurrencyCode(tpCurrencyCode, out code, allowNoDecimalPlace);
        }

        private static void ProcessCurrencyCode(CurrencyCode tpCurrencyCode,
            out string code,
            bool allowNoDecimalPlace)
        {
            code = tpCurrencyCode.Value
                   ?? throw new ApplicationException("No CurrencyCode.Value for Amount found");

            // With allowNoDecimalPlace false a null DecimalPlace throws; with true it defaults to
            // 0.
            var decimalPlace = !allowNoDecimalPlace
                ? tpCurrencyCode.DecimalPlace
                    ?? throw new ApplicationException("No CurrencyCode.DecimalPlace for Amount found")
                : tpCurrencyCode.DecimalPlace ?? 0;
        }
    }
}
