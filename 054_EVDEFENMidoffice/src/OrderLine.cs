/*
 * Stores one line of an order, keyed by the order id plus a sequence number, and works out its
 * money values on demand. The retail price is units times a price taken from the product
 * instance's formula. Net subtracts the stored discount, and total adds VAT computed on the net.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Midoffice
{
    [DbBackendTable("OrderLines")]
    public class OrderLine : PersistentObject
    {
        private OrderLine(bool editMode)
            : base(editMode)
        { }

        public OrderLine(Order order, string userLanguage, ProductInstance productInstance, int units)
            : base(true)
        {
            // Sequence is one more than the number of lines the order has cached. If those lines
            // are not loaded, the count is 0 and this line gets Sequence 1. Cost and Discount are
            // not set here and start at 0.
            ProductInctanceId = productInstance.Id;
                        
            Name = productInstance.GetSelectedName(userLanguage);
            Units = units;            
            Sequence = order.OrderLinesCount + 1;
            OrderId = order.OrderId;
            SaveHint = PersistentObjectSaveHint.Auto;
        }

        public override string Id
        {
            // The Id is the order id and the sequence joined by a slash, for example 15/2. The
            // setter splits it back and throws unless there are exactly two parts.
            get { return string.Format("{0}/{1}", OrderId.ToString(), Sequence); }

            protected set
            {
                var parts = value.Split('/');
                if (parts.Length != 2) throw new ArgumentException("Wrong OrderLine Id");
                OrderId = Convert.ToInt64(parts[0]);
                Sequence = Convert.ToInt32(parts[1]);
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var result = new List<BackendParameter>()
            {
                new BackendParameter("OrderId", OrderId),
                new BackendParameter("Sequence", Sequence)                
            };

            return result;
        }

        /// <summary>
        /// AggregateToParentProperty ties this column to the parent Order's OrderId.
        /// </summary>
        [DbBackendColumn("OrderId", IsKey = true, AggregateToParentProperty = "OrderId", Order = 1)]
        public long OrderId { get; set; }
        [DbBackendColumn("Sequence", IsKey = true, Order = 2)]
        public int Sequence { get; set; }
        [DbBackendColumn("ProductInctanceId", Order = 3)]
        public string ProductInctanceId { get; set; }
        [DbBackendColumn("Name", MaxLength = 50, Order = 4)]
        public string Name { get; set; }
        [DbBackendColumn("Units", Order = 10)]
        public int Units { get; set; }
        [DbBackendColumn("Cost", Order = 11)]
        public decimal Cost { get; set; }
        [DbBackendColumn("Discount", Order = 12)]
        public decimal Discount { get; set; }
        [DbBackendColumn("Vat", MaxLength = 22, Order = 15)]
        protected string vatId { get; set; }
        public VAT GetVat(DataContext context)
        {
            return ObjectFabric.GetObject<VAT>(vatId, context);
        }
        /// <summary>
        /// VAT applies to the net after discount, and without a VAT record the amount is 0.
        /// </summary>
        public decimal GetVatAmount(DataContext context)
        {
            var vat = GetVat(context);
            if (vat == null) return 0M;
            else return vat.VatAmount(GetNet(context));
        }
        public decimal GetCostVatAmount(DataContext context)
        {
            var vat = GetVat(context);
            if (vat == null) return 0M;
            else return vat.VatAmount(TotalCost);
        }
        public decimal TotalCost
        {
            get { return Units * Cost; }
        }
        public decimal GetRetailPrice(DataContext context)
        {
            return Units * GetPrice(context);
        }
        public decimal GetPrice(DataContext context)
        {
            var productInstance = ObjectFabric.GetObject<ProductInstance>(ProductInctanceId, context);
            var priceFormula = productInstance?.PriceFormula;

            // Without a product instance or a price formula, the price is the unit Cost itself.
            if (priceFormula == null)
            {
                return Cost;
            }
            else return priceFormula.GetResult(Cost);
        }
        public decimal GetNet(DataContext context)
        {
            return GetRetailPrice(context) - Discount;
        }
        public decimal GetTotal(DataContext context)
        {
            return GetNet(context) + GetVatAmount(context);
        }
        /// <summary>
        /// Works back from a gross total to the discount that yields it, and stores that value in
        /// Discount. For example, a total of 125 at VatLevel 25 gives a net of 100.00; with a
        /// retail price of 120, the discount becomes 20. A line with no VAT record throws here.
        /// </summary>
        public decimal CalculateDiscountForTotal(DataContext context, decimal total)
        {
            var netTotal = Math.Round(total / (decimal)(1.0 + GetVat(context).VatLevel / 100.0), 2);
            return Discount = GetRetailPrice(context) - netTotal;
        }
    }
}
