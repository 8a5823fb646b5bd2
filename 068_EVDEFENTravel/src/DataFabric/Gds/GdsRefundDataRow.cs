/*
 * Holds one refunded ticket or EMD as read from a GDS, keeping money amounts as MoneyValue objects
 * and exposing each one through decimal and string views. The decimal and string setters, and the
 * Set…Amount methods when no currency is passed, build a MoneyValue in the row's Currency at the
 * moment of the call, so Currency must be assigned first; existing amounts are not rebuilt when
 * Currency changes later. TotalRefund is worked out from fare, tax and fee unless a total has been
 * stored explicitly.
 */
using System;
using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsRefundDataRow
    {
        /// <summary>
        /// Explicit total stored through TotalRefund; while it stays null the total is recomputed
        /// on every read.
        /// </summary>
        private MoneyValue _totalRefund = null;

        /// <summary>
        /// Leaves Currency and every money amount null, so a row built this way needs Currency set
        /// before any decimal or string setter is used.
        /// </summary>
        public GdsRefundDataRow()
        {
            IsDetailsEmpty = true;
            IsEmd = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor for IsDetailsEmpty, then overrides IsEmd. Fare
        /// and tax start at zero in the given currency so TotalRefund has operands to add, while
        /// Fee and Commission stay null.
        /// </summary>
        public GdsRefundDataRow(string ticketno, bool isEmd, string currency, GdsEnum gds, RefundStatusEnum refundStatus = RefundStatusEnum.Refunded) : this()
        {
            TicketNo = ticketno;
            IsEmd = isEmd;
            Currency = currency;

            FareRefund = new MoneyValue(0, currency);
            TaxRefundTotal = new MoneyValue(0, currency);

            Gds = gds;

            RefundStatus = refundStatus;
        }

        public string TicketNo { get; set; }

        public MoneyValue Fee { get; set; }
        public decimal? FeeDecimal
        {
            get => Fee?.Amount;
            set
            {
                // A null clears Fee; any other amount replaces it with a new MoneyValue in the
                // current Currency.
                if (!value.HasValue)
                {
                    Fee = null;
                }
                else Fee = new MoneyValue(value, Currency);
            }
        }

        /// <summary>
        /// Unlike the FeeDecimal setter, a null value leaves Fee unchanged and returns null;
        /// otherwise Fee is replaced and returned, in the given currency or, if none is given, the
        /// row's Currency.
        /// </summary>
        public MoneyValue SetFeeAmount(decimal? value, string currency = null)
        {
            if (!value.HasValue) return null;
            return Fee = new MoneyValue(value, currency ?? Currency);
        }

        public MoneyValue Commission { get; set; }
        
        public decimal? CommissionDecimal
        {
            get => Commission?.Amount;
            set
            {
                if (!value.HasValue)
                {
                    Commission = null;
                }
                else Commission = new MoneyValue(value, Currency);
            }
        }

        /// <summary>
        /// Reading gives null when Commission is null. Writing null, empty or whitespace clears it,
        /// and any other text goes to the MoneyValue string constructor in the row's Currency.
        /// </summary>
        public string CommissionString
        {
            get => Commission?.Amount.ToString();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    Commission = null;
                }
                else Commission = new MoneyValue(value, Currency);
            }
        }

        /// <summary>
        /// Same rule as SetFeeAmount: a null value is ignored rather than clearing Commission.
        /// </summary>
        public MoneyValue SetCommissionAmount(decimal? value, string currency = null)
        {
            if (!value.HasValue) return null;
            return Commission = new MoneyValue(value, currency ?? Currency);
        }
        
        public string Fop { get; set; }
        public string Pnr { get; set; }
        public bool IsEmd { get; set; }
        public string Pax { get; set; }
        public string Agent { get; set; }
        public string Office { get; set; }
        public string Iata { get; set; }
        public GdsEnum Gds { get; set; }
        public MoneyValue FareRefund { get; set; }
        public MoneyValue TaxRefundTotal { get; set; }

        public decimal? FareRefundDecimal
        {
            get => FareRefund?.Amount;
            set
            {
                if (!value.HasValue)
                {
                    FareRefund = null;
                }
                else FareRefund = new MoneyValue(value, Currency);
            }
        }
        
        public string FareRefundString
        {
            get => FareRefund?.Amount.ToString();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    FareRefund = null;
                }
                else FareRefund = new MoneyValue(value, Currency);
            }
        }

        public decimal? TaxRefundTotalDecimal
        {
            get => TaxRefundTotal?.Amount;
            set
            {
                if (!value.HasValue)
                {
                    TaxRefundTotal = null;
                }
                else TaxRefundTotal = new MoneyValue(value, Currency);
            }
        }
        
        public string TaxRefundTotalString
        {
            get => TaxRefundTotal?.Amount.ToString();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    TaxRefundTotal = null;
                }
                else TaxRefundTotal = new MoneyValue(value, Currency);
            }
        }

        /// <summary>
        /// A stored value wins. Otherwise the fee is subtracted whatever its sign, e.g. fare 100,
        /// tax 20 and a fee of either 15 or -15 both give 100 + 20 - 15 = 105. Assigning null
        /// returns to the computed total.
        /// </summary>
        public MoneyValue TotalRefund
        {
            get => _totalRefund != null ? _totalRefund : FareRefund + TaxRefundTotal + (Fee?.Amount < 0 ? Fee : -Fee);
            set => _totalRefund = value;
        }
        public Dictionary<string, MoneyValue> TaxRefundDetails { get; set; }
        public DateTime? RefundDate { get; set; }

        public string Currency { get; set; }
        /// <summary>
        /// Starts true from the parameterless constructor, and nothing in this class changes it.
        /// </summary>
        public bool IsDetailsEmpty { get; set; }
 
        public RefundStatusEnum RefundStatus { get; set; }
        public DateTime? TransactionDateTime { get; set; }

        /// <summary>
        /// Reads TotalRefund, so the printed total is the computed one unless a total was stored.
        /// </summary>
        public override string ToString()
        {
            return $"{TicketNo}: Fare={FareRefund}; Tax={TaxRefundTotal}; Total={TotalRefund};";
        }
    }
}
