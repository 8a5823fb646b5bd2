/*
 * Models a sales order for a booking, stored in the Orders table, with its order lines loaded
 * lazily into a cached list. Net, VAT, discount and retail totals are sums over that list. Saving
 * runs in two phases. Before the row is written, an order number and an invoice number are
 * generated from one shared counter. After it is written, the cached lines receive the order's id
 * and are saved as aggregated children. Payments are found by OrderId and compared with the order
 * total to decide whether the order is paid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Midoffice
{
    [DbBackendTable("Orders")]
    public class Order : PersistentObject
    {
        /// <summary>
        /// Cache of order lines. Null means they were neither loaded nor added, and in that case
        /// OnAfterSave writes no lines.
        /// </summary>
        List<OrderLine> _orderLines;

        /// <summary>
        /// This lock is static, so one lock guards the number counter for every Order instance in
        /// the process.
        /// </summary>
        private static readonly object NumberLock = new object();

        protected Order(bool editMode)
            : base(editMode)
        { }

        public Order(string bookingId, string marketOfficeId, string currencyCode)
            : base(true)
        {
            BookingId = bookingId;
            MarketOfficeId = marketOfficeId;
            CurrencyCode = currencyCode;
            this.SaveHint = PersistentObjectSaveHint.Auto;
        }

        public override string Id
        {
            get { return this.OrderId.ToString(); }
            protected set { OrderId = (string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value)); }
        }

        /// <summary>
        /// Numbers are assigned before the base save, so the OrderNumber and InvoiceNumber columns
        /// hold values on the first save.
        /// </summary>
        public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
        {
            GenerateOrderAndInvoiceNumberIfNeed();

            return base.OnBeforeSave(backend, context, keepEdit);
        }

        public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
        {
            GenerateOrderAndInvoiceNumberIfNeed();
            return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
        }

        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            // When children are skipped, no OrderLine is written.
            if (!saveWithoutChildren)
            {
                if (_orderLines != null)
                {
                    // Lines are stamped with OrderId after the order row is saved, so an id
                    // generated by the database on insert reaches every line before the lines are
                    // written.
                    foreach (var orderLine in _orderLines)
                        orderLine.OrderId = OrderId;
                    SaveAggregated(new Type[] { typeof(OrderLine) }, _orderLines, context, keepEdit);
                }                
            }

            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            if (!saveWithoutChildren)
            {
                if (_orderLines != null)
                {
                    foreach (var orderLine in _orderLines)
                        orderLine.OrderId = OrderId;
                    await SaveAggregatedAsync(new Type[] { typeof(OrderLine) }, _orderLines, context, keepEdit, ct).ConfigureAwait(false);
                }
            }

            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>() { 
                new BackendParameter("Id", this.OrderId) };
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
        public long OrderId { get; set; }
        [DbBackendColumn("OrderNumber", MaxLength = 20, Order = 1)]
        string orderNumber { get; set; }
        [DbBackendColumn("MarketOfficeId", Order = 2)]
        public string MarketOfficeId { get; set; }
        [DbBackendColumn("BookingId", MaxLength = 50, Order = 3)]
        public string BookingId { get; set; }
        [DbBackendColumn("Status", MaxLength = 10, Order = 4)]
        protected string status { get; set; }
        [DbBackendColumn("CurrencyCode", MaxLength = 3, FixedLength = true, Order = 5)]
        public string CurrencyCode { get; set; }
        [DbBackendColumn("ExternalCode", MaxLength = 20, Order = 6)]
        public string ExternalCode { get; set; }
        [DbBackendColumn("CustomerId", Order = 7)]
        public Guid CustomerId { get; set; }
        [DbBackendColumn("CustomerExternalId", MaxLength = 20, Order = 8)]
        public string CustomerExternalId { get; set; }
        [DbBackendColumn("OperatorId", Order = 9)]
        public Guid OperatorId { get; set; }
        [DbBackendColumn("Created", Order = 10)]
        public DateTime Created { get; set; }
        [DbBackendColumn("CancellingOrderId", IsNullable = true, Order = 11)]
        public long CancellingOrderId { get; set; }
        [DbBackendColumn("InvoiceNumber", MaxLength = 30, Order = 12)]
        protected string invoiceNumber { get; set; }

        public MarketOffice GetMarketOffice(DataContext context)
        {
            return ObjectFabric.GetObject<MarketOffice>(this.MarketOfficeId, context);
        }
        public OrderStatusEnum Status
        {
            // Enum.Parse throws when the stored status is null or is not an OrderStatusEnum name,
            // so reading Status on an order that never had a status set fails.
            get { return (OrderStatusEnum)Enum.Parse(typeof(OrderStatusEnum), status); }
            set { status = value.ToString(); }
        }
        public GdsBooking GetBooking(DataContext context)
        {
            return ObjectFabric.GetObject<GdsBooking>(BookingId, context);
        }
        public string InvoiceNumber
        {
            // Reading an empty invoice number triggers generation, which takes a number from the
            // shared counter even if the order is never saved.
            get
            {
                if (string.IsNullOrWhiteSpace(invoiceNumber))
                    GenerateOrderAndInvoiceNumberIfNeed();
                return invoiceNumber;
            }
            set
            {
                invoiceNumber = value;
            }
        }
        public string OrderNumber
        {
            get 
            {
                if (string.IsNullOrWhiteSpace(orderNumber))
                    GenerateOrderAndInvoiceNumberIfNeed();
                return orderNumber;
            }
            set
            {
                orderNumber = value;
            }
        }
        /// <summary>
        /// The existing lines are loaded first, so the new line is appended to the full list
        /// instead of starting a fresh cache.
        /// </summary>
        public void AddOrderLine(DataContext context, OrderLine orderLine)
        {
            GetOrderLines(context);
            _orderLines.Add(orderLine);
        }
        // lazy loading and caching
        public List<OrderLine> GetOrderLines(DataContext context)
        {
            if (_orderLines == null)
            {
                _orderLines = new List<OrderLine>();
                // OrderId is a long that starts at 0, so this test also passes for an unsaved
                // order, and a search with orderid 0 is run.
                if (OrderId >= 0)
                {
                    var parameters = new List<BackendParameter>()
                    {
                        new BackendParameter("orderid", OrderId)
                    };

                    // Lines are sorted by Sequence, so callers get them in the order they were
                    // numbered.
                    this._orderLines = ObjectFabric.SearchObjects<OrderLine>(parameters, context).OrderBy(x=>x.Sequence).ToList();
                }
            }
            return _orderLines;
        }
        /// <summary>
        /// Counts only cached lines and returns 0 when none are loaded. OrderLine's constructor
        /// relies on this count for its Sequence.
        /// </summary>
        public int OrderLinesCount
        {
            get
            {
                if (_orderLines != null) return _orderLines.Count();
                return 0;
            }
        }
        /// <summary>
        /// Each aggregate loads the lines if needed and sums one per-line value, so an order with
        /// no lines yields 0.
        /// </summary>
        public decimal GetNetForOrder(DataContext context)
        {
            decimal result;            
            result = 0;
            foreach (var orderLine in GetOrderLines(context))
            {
                result = result + orderLine.GetNet(context);
            }
            return result;
        }
        public decimal GetTotalForOrder(DataContext context)
        {
            decimal result;            
            result = 0;
            foreach (var orderLine in GetOrderLines(context))
            {
                result = result + orderLine.GetTotal(context);
            }
            return result;
        }
        public decimal GetDiscountForOrder(DataContext context)
        {
            decimal result;            
            result = 0;
            foreach (var orderLine in GetOrderLines(context))
            {
                result = result + orderLine.Discount;
            }
            return result;
        }
        public decimal GetVatAmountForOrder(DataContext context)
        {
            decimal result;            
            result = 0;
            foreach (var orderLine in GetOrderLines(context))
            {
                result = result + orderLine.GetVatAmount(context);
            }
            return result;
        }
        public decimal GetRetailPriceForOrder(DataContext context)
        {            
            decimal result;            
            result = 0;
            foreach (var orderLine in GetOrderLines(context))
            {
                result = result + orderLine.GetRetailPrice(context);
            }
            return result;
        }
        public List<Payment> GetPayments(DataContext context)
        {
            var parameters = new List<BackendParameter>()
            {
                new BackendParameter("OrderId", OrderId)                
            };
            return (from x in ObjectFabric.SearchObjects<Payment>(parameters, context)
                    orderby x.Issued
                    select x).ToList();
        }
        public string GenerateInvoiceHtmlDocument(DataContext context, InvoiceCustomerInfo customerInfo)
        {
            // Reading InvoiceNumber first makes sure both numbers exist before the template text
            // is prepared.
            var invoiceNumber = this.InvoiceNumber;            
            var marketOffice = GetMarketOffice(context);
            var template = marketOffice.GetInvoiceTemplate(context);
            var culture = GlobalSettings.BackofficeCultureId;
            // culture is passed by reference, so SelectPart may replace it with the culture of the
            // part it actually picks.
            var templatePart = template.SelectPart(ref culture);

            // The order, the customer info and the market office are handed to the template as its
            // data sources.
            return templatePart.Body.PrepareText(context, new List<object>() {this, customerInfo, marketOffice}.ToArray());
        }
        /// <summary>
        /// When either number is missing, both are regenerated from one new counter value, so an
        /// order's order number and invoice number share the same counter value.
        /// </summary>
        void GenerateOrderAndInvoiceNumberIfNeed()
        {
            if (!string.IsNullOrWhiteSpace(this.orderNumber)
                && !string.IsNullOrWhiteSpace(this.invoiceNumber))
                return;

            // Read and increment happen under one lock, so concurrent callers in this process get
            // distinct numbers.
            lock (NumberLock)
            {
                var number = MidOfficeSettings.Midoffice_Number;
                MidOfficeSettings.Midoffice_Number = number + 1;

                //set order number
                var orderFormat = MidOfficeSettings.Midoffice_OrderNumberFormat;
                // The first run of '#' characters in the format sets the digit count, and Replace
                // swaps every occurrence of that run. For example, format ORD-#### with counter 42
                // gives ORD-0042. A format with no '#' falls back to the bare number padded to ten
                // digits, 0000000042.
                var matchedTemplate = orderFormat.GetMatchingValues(@"#+");
                orderNumber = number.ToString("D10");
                if (matchedTemplate.Any())
                    orderNumber = orderFormat.Replace(matchedTemplate.FirstOrDefault(), number.ToString("D" + matchedTemplate.FirstOrDefault().Length.ToString()));

                //set invoice number
                var invoiceNumberFormat = MidOfficeSettings.Midoffice_InvoiceNumberFormat;
                // The invoice format is handled the same way but separately, so the two numbers
                // can differ in prefix and padding while sharing the counter value.
                matchedTemplate = invoiceNumberFormat.GetMatchingValues(@"#+");
                invoiceNumber = number.ToString("D10");
                if (matchedTemplate.Any())
                    invoiceNumber = invoiceNumberFormat.Replace(matchedTemplate.FirstOrDefault(), number.ToString("D" + matchedTemplate.FirstOrDefault().Length.ToString()));
            }
        }
        /// <summary>
        /// Only payments in the order's own currency count; payments in other currencies are
        /// ignored, not converted. For example, with a total of 100 EUR, payments of 60 EUR and 50
        /// USD sum to 60, so the order is not paid.
        /// </summary>
        public bool GetPayed(DataContext context)
        {        
            var payments = ObjectFabric.SearchObjects<Payment>(new List<BackendParameter>() 
            {
                new BackendParameter("OrderId", OrderId)                
            }, context);

            decimal result;
            
            result = 0;
            foreach (var pay in payments)
            {
                // A payment whose currency code finds no Currency makes GetCurrency return null,
                // and this line then throws.
                var currency = pay.GetCurrency(context).Code;
                var amount = pay.Amount;
                if (currency == CurrencyCode)
                    result += amount;
            }
            // Overpayment also counts as paid, because the test is greater than or equal.
            if (result >= GetTotalForOrder(context))
                    return true;

            return false;

        }
    }
}
