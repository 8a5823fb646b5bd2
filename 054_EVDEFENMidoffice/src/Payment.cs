/*
 * Records one payment against an order, keyed by OrderId and the issue time. The Id getter turns
 * Issued into UTC and encodes both keys as text, and the setter reverses that. GetSelectParameters
 * uses the same pair of keys to find the stored row. AmountMoneyValue exposes Amount and
 * CurrencyCode together as one MoneyValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Transactions;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Midoffice
{
    [DbBackendTable("Payments")]
    public class Payment : PersistentObject
    {
        public Payment(bool editMode)
            : base(editMode)
        { }

        /// <summary>
        /// The parameterless constructor starts in edit mode with automatic saving, and OrderId and
        /// Issued stay at their defaults.
        /// </summary>
        public Payment() : base(true)
        {
            this.SaveHint = PersistentObjectSaveHint.Auto;
        }

        public Payment(long orderId, DateTime issuedDate) : base(true)
        {
            OrderId = orderId;
            Issued = issuedDate;
            this.SaveHint = PersistentObjectSaveHint.Auto;
        }

        public override string Id
        {
            get
            {
                // Reading Id rewrites Issued as UTC; an Unspecified value, as loaded from storage,
                // is taken as already UTC.
                Issued = Issued.Kind == DateTimeKind.Unspecified
                    ? DateTime.SpecifyKind(Issued, DateTimeKind.Utc)
                    : Issued.ToUniversalTime();
                // The round-trip O format keeps full precision and the UTC marker, so the text
                // parses back to the same instant.
                return String.Format("{0}/{1}", OrderId, Issued.ToString("O", CultureInfo.InvariantCulture)); 
            }

            protected set
            {
                // The O format contains no slash, so a valid id splits into exactly two parts.
                var parts = value.Split('/');
                if (parts.Length != 2) throw new ArgumentException("Wrong Payment Id");
                OrderId = Convert.ToInt64(parts[0]);
                Issued = DateTime.ParseExact(parts[1], "O", CultureInfo.InvariantCulture);
                // Parsing an O value with a Z suffix gives local time, so it is converted back to
                // UTC to match the getter.
                Issued = Issued.ToUniversalTime();
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var result = new List<BackendParameter>()
            {
                new BackendParameter("OrderId", OrderId),
                new BackendParameter("Issued", Issued)                
            };

            return result;
        }

        [DbBackendColumn("OrderId", IsKey = true, Order = 1, AggregateToParentProperty = "OrderId")]
        public long OrderId { get; set; }
        [DbBackendColumn("Issued", IsKey = true, Order = 2)]
        public DateTime Issued { get; set; }
        [DbBackendColumn("Amount", Default = 0, Order = 4)]
        public decimal Amount { get; set; }
        [DbBackendColumn("CurrencyCode", MaxLength = 3, FixedLength = true, Order = 5)]
        public string CurrencyCode { get; set; }        
        [DbBackendColumn("InvoiceNumberReference", MaxLength=30, Order=11)]
        public string InvoiceNumberReference { get; set; }
        [DbBackendColumn("PaymentSystemReference", MaxLength = 30, Order = 12)]
        public string PaymentSystemReference { get; set; }
        [DbBackendColumn("Status", MaxLength=20, Order=20)]
        public string Status { get; set; }
        /// <summary>
        /// Looks the currency up by a search on its code, and returns null when none matches.
        /// </summary>
        public Currency GetCurrency(DataContext context)
        {
            var parameters = new List<BackendParameter>()
            {
                new BackendParameter("code", CurrencyCode)                
            };
            return ObjectFabric.SearchObjects<Currency>(parameters, context).FirstOrDefault();
        }
        /// <summary>
        /// The order is found by searching on Id rather than by a direct key lookup, and the result
        /// is null when no order matches.
        /// </summary>
        public Order GetOrder(DataContext context)
        {            
            return ObjectFabric.SearchObjects<Order>(new List<BackendParameter>()
                {
                    new BackendParameter("Id", OrderId)
                }, context).FirstOrDefault();
        }
        public MoneyValue AmountMoneyValue
        {
            get 
            {
                return new MoneyValue(Amount, CurrencyCode);
            }
            set
            { 
                // A MoneyValue without an amount is ignored entirely, so CurrencyCode is left
                // unchanged as well.
                if(value.Amount.HasValue)
                {
                    Amount = value.Amount.Value;
                    CurrencyCode = value.Currency;
                }
            }
        }
    }
}
