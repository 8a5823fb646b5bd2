/*
 * Represents one invoice line and moves it between memory and the database. LoadLines reads the
 * lines of one invoice into its header in Sequence order, Save sends every field to the updinvline
 * procedure, and Remove deletes the row through dellines. CalculateFields works forward from
 * price, units and discount to net, VAT and total, and CalculateFieldsReverse works back from the
 * total. SetDiscountAmount and SetDiscountPercent keep Discount and DiscountPct consistent with
 * each other against Retailcost. Clone and CloneInvline return copies whose identity fields are
 * reset to 0.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// Properties marked DatabaseField are the ones DBHelper.BindReaderWithObject fills when a row
    /// is read, but Save lists its parameters by hand, so a new column needs both the attribute and
    /// a Save parameter.
    /// </summary>
    public class Invline : ICloneable
    {
        [DatabaseField]
        public int ID { get; set; }
        [DatabaseField()]
        public int Invoiceno { get; set; }
        [DatabaseField()]
        public byte Sequence { get; set; }
        [DatabaseField()]
        public int SegmentID { get; set; }
        [DatabaseField()]
        public string Product { get; set; }
        [DatabaseField()]
        public string Description { get; set; }
        [DatabaseField()]
        public byte VATType { get; set; }
        [DatabaseField()]
        public decimal VATAmnt { get; set; }
        [DatabaseField()]
        public decimal VATComms { get; set; }
        [DatabaseField()]
        public double Units { get; set; }
        [DatabaseField()]
        public decimal Price { get; set; }
        [DatabaseField()]
        public double DiscountPct { get; set; }
        [DatabaseField()]
        public decimal Discount { get; set; }
        [DatabaseField()]
        public decimal Costprice { get; set; }
        [DatabaseField()]
        public decimal Unitcost { get; set; }
        [DatabaseField()]
        public double CostPct { get; set; }
        [DatabaseField()]
        public string Currency { get; set; }
        [DatabaseField()]
        public decimal Currencyamnt { get; set; }
        [DatabaseField()]
        public double Exchangerate { get; set; }
        [DatabaseField()]
        public decimal Net { get; set; }
        [DatabaseField()]
        public decimal Total { get; set; }
        [DatabaseField()]
        public byte Linetype { get; set; }
        [DatabaseField()]
        public byte Doctype { get; set; }
        [DatabaseField()]
        public int Docno { get; set; }
        [DatabaseField()]
        public string Docnum { get; set; }
        [DatabaseField()]
        public byte Paytype { get; set; }
        [DatabaseField()]
        public int? PayID { get; set; }
        [DatabaseField()]
        public string Supplier { get; set; }
        [DatabaseField()]
        public decimal Retailcost { get; set; }
        [DatabaseField()]
        public double Retailcomms { get; set; }


        internal static void LoadLines(DbConnection conn, Invhead result)
        {
            List<Invline> lines = new List<Invline>();
            // The join selects the lines of every invoice on the same booking as the header, not
            // only the header's own invoice, so the rows are filtered below.
            using (var command = conn.Command("SELECT * from [invline] WITH(NOLOCK)\r\n\tjoin invhead on invhead.invoiceno = invline.invoiceno   \r\n\twhere invhead.booking = @booking")
                .Parameter("@booking", result.Booking))
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Invline cost = new Invline();
                        DBHelper.BindReaderWithObject(reader, cost);
                        // The join equates invline.invoiceno with invhead.invoiceno, so either
                        // column gives the same value here; with invoices 100 and 101 on one
                        // booking and result.Invoiceno 101, only the lines of 101 are kept.
                        if (cost.Invoiceno == result.Invoiceno)
                            lines.Add(cost);
                    }
                }
            }
            // Lines are appended after any already in result.Invlines, which is not cleared first,
            // and come out sorted by Sequence whatever order the reader returned them in.
            result.Invlines.AddRange(lines.OrderBy(i => i.Sequence));
        }

        public object Clone()
        {
            // The JSON round trip gives a separate object, and resetting ID and Sequence means the
            // copy no longer carries the source row's key or position.
            Invline result = JsonHelper.CloneViaJson(this);
            result.ID = 0;
            result.Sequence = 0;
            return result;
        }

        internal void Remove(DbConnection conn, DbTransaction tran)
        {
            // dellines gets the row ID together with the fixed type code "INL" and runs inside the
            // caller's transaction.
            using (var comm = conn.SP(tran, "[dbo].[dellines]")
                .Parameter("@id", ID)
                .Parameter("@type", "INL"))
            {
                comm.ExecuteNonQuery();
            }
        }

        public void Save(DataContext context, DbTransaction tran)
        {
            var backofficeConnector = BackofficeAppConnector.Default as TransferConnector;
            // The connector must be a TransferConnector because both the connection and DbVersion
            // come from it.
            if (backofficeConnector == null) throw new ApplicationException("BackofficeAppConnector.Default in not TransferConnector");
            // A connection is opened for this one save and disposed when it ends.
            using (var conn = backofficeConnector.GetOpenedConnection(context))
            {
                Save(conn, tran, backofficeConnector.DbVersion);
            }
        }
        /// <summary>
        /// Writes through updinvline with ID and all line fields; CostComms is always sent as 0 and
        /// Chain as an empty string, whatever the object holds.
        /// </summary>
        public void Save(DbConnection conn, DbTransaction tran, decimal dbVersion)
        {
            using (var command = conn.SP(tran, "[dbo].[updinvline]")
                .Parameter("@id", ID)
                .Parameter("@invoiceno", Invoiceno)
                .Parameter("@sequence", Sequence)
                .Parameter("@segmentid", SegmentID)
                .Parameter("@product", Product)
                .Parameter("@description", Description)
                .Parameter("@Vattype", VATType)
                .Parameter("@VATAmnt", VATAmnt)
                .Parameter("@VATComms", VATComms)
                .Parameter("@units", Units)
                .Parameter("@price", Price)
                .Parameter("@discountpct", DiscountPct)
                .Parameter("@discount", Discount)
                .Parameter("@costprice", Costprice)
                .Parameter("@unitcost", Unitcost)
                .Parameter("@costpct", CostPct)
                .Parameter("@currency", Currency)
                .Parameter("@currencyamnt", Currencyamnt)
                .Parameter("@exchangerate", Exchangerate)
                .Parameter("@net", Net)
                .Parameter("@total", Total)
                .Parameter("@linetype", Linetype)
                .Parameter("@doctype", Doctype)
                .Parameter("@docno", Docno)
                .Parameter("@docnum", Docnum)
                .Parameter("@paytype", Paytype)
                .Parameter("@supplier", Supplier)
                .Parameter("@retailcost", Retailcost)
                .Parameter("@retailcomms", Retailcomms)
                .Parameter("@Option1", Option1)
                .Parameter("@Option2", Option2)
                .Parameter("@Option3", Option3)
                .Parameter("@Option4", Option4)
                .Parameter("@Option5", Option5)
                .Parameter("@Option6", Option6)
                .Parameter("@Option7", Option7)
                .Parameter("@Option8", Option8)
                .Parameter("@Option9", Option9)
                .Parameter("@Option10", Option10)
                .Parameter("@ProductGroup", ProductGroup)
                .Parameter("@TixDueDate", TixDueDate)
                .Parameter("@FareBasis", Farebasis)
                .Parameter("@VATCost", VATCost)
                .Parameter("@FareBasisCHD", FarebasisCHD)
                .Parameter("@FareBasisINF", FarebasisINF)
                .Parameter("@localcost", LocalCost)
                .Parameter("@localcurr", LocalCurr)
                .Parameter("@FareBasisCMP", FareBasisCMP)
                .Parameter("@DebitType", DebitType)
                .Parameter("@PriceAdjustment", PriceAdjustment)
                .Parameter("@CostComms", 0)
                .Parameter("@Chain", "")
                )
            {
                // The three extra parameters are added only when dbVersion is below 202402.0m, so
                // 202312 sends them and 202402 or higher does not; they must be added before
                // ExecuteNonQuery runs.
                if (dbVersion < 202402.0m)
                {//NOSONAR
                    command
                        .Parameter("@correctedLineId", CorrectedLineID)
                        .Parameter("@residualamount", ResidualAmount)
                        .Parameter("@ParentID", ParentID);                        
                }
                command.ExecuteNonQuery();
            }
        }

        [DatabaseField]
        public string Option1 { get; set; }
        [DatabaseField]
        public string Option2 { get; set; }
        [DatabaseField]
        public string Option3 { get; set; }
        [DatabaseField]
        public string Option4 { get; set; }
        [DatabaseField]
        public string Option5 { get; set; }
        [DatabaseField]
        public string Option6 { get; set; }
        [DatabaseField]
        public string Option7 { get; set; }
        [DatabaseField]
        public string Option8 { get; set; }
        [DatabaseField]
        public string Option9 { get; set; }
        [DatabaseField]
        public string Option10 { get; set; }


        [DatabaseField]
        public int ProductGroup { get; set; }
        [DatabaseField]
        public DateTime TixDueDate { get; set; }
        [DatabaseField]
        public string Farebasis { get; set; }

        [DatabaseField]
        public decimal VATCost { get; set; }
        [DatabaseField]
        public string FarebasisCHD { get; set; }
        [DatabaseField]
        public string FarebasisINF { get; set; }
        [DatabaseField]
        public decimal LocalCost { get; set; }
        [DatabaseField]
        public string LocalCurr { get; set; }

        [DatabaseField]
        public string FareBasisCMP { get; set; } // Child/Infant cmpany farebasis
        [DatabaseField]
        public string DebitType { get; set; }
        /// <summary>
        /// CorrectedLineID, ResidualAmount and ParentID reach the database through Save only on the
        /// lower database versions.
        /// </summary>
        [DatabaseField]
        public int CorrectedLineID { get; set; }
        [DatabaseField]
        public decimal ResidualAmount { get; set; }
        [DatabaseField]
        public decimal PriceAdjustment { get; set; }
        [DatabaseField]
        public int ParentID { get; set; }

        /// <summary>
        /// Reads the stored row again by this line's ID instead of copying the object in memory. It
        /// returns null when no row has that ID, keeps Sequence, and resets ID and Invoiceno to 0.
        /// </summary>
        public Invline CloneInvline(DbConnection conn)
        {
            Invline itemClone = null;
            using (var command = conn.Command(@"SELECT * FROM Invline WITH(NOLOCK) WHERE ID=@ID").Parameter("@ID", this.ID))
            {
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        itemClone = new Invline();
                        DBHelper.BindReaderWithObject(reader, itemClone);
                        itemClone.ID = 0;
                        itemClone.Invoiceno = 0;
                    }
                }
            }
            return itemClone;
        }

        public void SetMarkup(decimal markup)
        {
            // The markup is whatever is left of retail after cost and discount, so Retailcost
            // 1000, Costprice 800 and markup 150 give Discount 50.
            this.SetDiscountAmount(this.Retailcost - this.Costprice - markup);
        }

        public void SetDiscountAmount(decimal discountAmount)
        {
            Discount = discountAmount;
            // The percentage is a fraction of the negated retail cost, so Discount 50 on
            // Retailcost 1000 gives -0.05. A Retailcost of 0 makes the decimal division throw
            // DivideByZeroException.
            this.DiscountPct = (double)(Discount / (-this.Retailcost));
        }
        public void SetDiscountPercent(double discountPercent)
        {
            DiscountPct = discountPercent;
            // Inverse of SetDiscountAmount: DiscountPct -0.05 on Retailcost 1000 gives Discount
            // 50.
            Discount = (-this.Retailcost) * (decimal)DiscountPct;
        }

        public VAT VAT(DataContext context, string company)
        {
            // The VAT rule is chosen by this line's VATType for the given company.
            VAT vat = Transfer.VAT.GetVat(context, company, VATType);
            return vat;
        }
        public void CalculateFields(DataContext context, string company)
        {
            VAT vat = VAT(context, company);

            // Order matters because Net needs the new Retailcost and Total needs the new VATAmnt;
            // Price 200, Units 2 and Discount 50 give Retailcost 400 and Net 350. Discount is kept
            // as an amount, so DiscountPct is not recalculated.
            this.Retailcost = Price * (decimal)Units;
            this.Net = Retailcost - Discount;
            this.VATAmnt = vat.VatAmount(Net);
            this.Total = Net + VATAmnt;

            this.Costprice = Unitcost * (decimal)Units;
            this.VATCost = vat.VatAmount(Costprice);
        }

        public void CalculateFields(DataContext context, string company, decimal totalAmount, decimal? vatAmount)
        {
            // Here the VAT rule is picked from the supplied total and VAT amounts instead of from
            // the current VATType.
            var vat = Transfer.VAT.SelectVat(context, company, totalAmount, vatAmount);

            this.Retailcost = Price * (decimal)Units;
            // VATType is overwritten with the number of the selected rule, so later calls to VAT()
            // and Save use that rule.
            this.VATType = (byte)vat.VatNo;
            this.Net = Retailcost - Discount;
            this.VATAmnt = vat.VatAmount(Net);
            this.Total = Net + VATAmnt;

            this.Costprice = Unitcost * (decimal)Units;
            this.VATCost = vat.VatAmount(Costprice);
        }

        public void CalculateFieldsReverse(DataContext context, string company)
        {
            VAT vat = VAT(context, company);
            // Total is taken as gross, so Total 125 at VatLevel 25 gives Net 100.00.
            this.Net = Math.Round(Total / (decimal)(1 + vat.VatLevel / 100d), 2);
            this.VATAmnt = Math.Round(vat.VatAmount(this.Net), 2);
            this.Retailcost = Net + this.Discount;
            // Price is rounded to cents, so Price times Units may differ from Retailcost:
            // Retailcost 100 over 3 units gives 33.33, which times 3 is 99.99. Units of 0 make the
            // division throw.
            this.Price = Math.Round(this.Retailcost / (decimal)this.Units, 2);

            this.Costprice = Unitcost * (decimal)Units;
            this.VATCost = vat.VatAmount(Costprice);
        }
        public override string ToString()
        {
            // DocNum is appended only when Docnum has non-whitespace text.
            return string.IsNullOrWhiteSpace(Docnum)
                ? $"#{Sequence} {Product}: {Description} VAT:[{VATType}]{VATAmnt} Price:{Price} Units:{Units} Total:{Total}"
                : $"#{Sequence} {Product}: {Description} VAT:[{VATType}]{VATAmnt} Price:{Price} Units:{Units} Total:{Total} DocNum:{Docnum}";
        }
    }
}
