/*
 * Extension helpers that price and balance invoice heads during transfer, and look up GDS tickets
 * by number. GetTicketProductCode builds the ticket line product code, adding an "I" suffix when
 * all segments of the ticket (or of the booking) lie in the booking's own Nordic country.
 * UpdateSums compares the payments sum from the database with the invoice line total, adds or
 * adjusts a correction line for the difference, and then recomputes the header totals and VAT
 * buckets. The payment comparison and the header totals both count only lines with Linetype below
 * 2 and Sequence other than 255.
 */
using System;
using System.Data;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer;

public static class InvheadExtention
{
    /// <summary>
    /// Returns product code of the ticket issuance line.
    /// Extends the F{Carrier} (FTR, FSU) with suffix 'I' when the booking is entirely domestic in Norway, Sweden or Finland.
    /// If the passenger is an infant travelling free of charge, the suffix 'I' is omitted.
    /// </summary>
    public static string GetTicketProductCode(this Invhead invhead, DataContext context,
        GdsBooking book, TransferTicket tkt, string bookCountryName)
    {
        var carr = tkt.CarrierCode;
        var passengerType = tkt.PassengerType; //ADT,INF,CHD

        // The base code is "F" plus the carrier, so carrier "TR" gives "FTR".
        string productCode = "F" + carr;

        // Any segment that departs from or arrives at an airport listed here skips both the suffix
        // and the log entry.
        string[] offshore = ["LYR"];
        // Segments come from the matching GDS ticket. If the booking has no tickets, or none has
        // this number, the null flows through and the booking's real flight segments are used
        // instead.
        var ticket =book
            .GetTickets(context)
            ?.FirstOrDefault(x => x.TicketNo == tkt.TicketNo)
            ?.GetTicket(context);
        var segs = ticket != null
            ? ticket.GetTinyFlightSegments(context).ToArray<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>()
            : book.GetRealFlightSegments(context).ToArray();

        // All returns true on an empty segment list, so an empty list still counts as domestic
        // here.
        bool isExclusiveDomestic = segs.SelectMany(x => new[]{x.DepartureCode,x.ArrivalCode})
            .All(x => offshore.All(off => x != off));
        if (isExclusiveDomestic)
        {
            // Distinct uses the default case-sensitive comparison, so countries has length 1 only
            // when every endpoint name is spelled the same way.
            string[] countries = segs.SelectMany(x =>
                    new[]{x.GetDeparturePlace(context).CountryName,x.GetArrivalPlace(context).CountryName})
                    .Distinct().ToArray();
            // Example: an adult ticket Oslo–Bergen with bookCountryName "norway" gives countries
            // ["Norway"], so "FTR" becomes "FTRI". An infant with Amount 0 keeps "FTR". No
            // segments means no countries, so no suffix.
            if(countries.Length == 1 && countries[0].Equals(bookCountryName,StringComparison.OrdinalIgnoreCase)
            && (string.Equals(countries[0], "Norway", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(countries[0], "Sweden", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(countries[0], "Finland", StringComparison.OrdinalIgnoreCase))
            && (tkt.PassengerType != "INF" || tkt.Amount != 0))
            {
                productCode = productCode + "I";
            }
            // Logged for every domestic candidate, whether or not the suffix was added.
            Serilog.Log.ForContext<Invhead>().Information(
                "GetTicketProductCode is {ProductCode} for ticket {TicketNo} in booking {BookingId} from {Country} has countries:{Countries}",
            productCode, tkt.DisplayTicketNo, book.Id, bookCountryName,string.Join(",",countries));
        }
        return productCode;
    }

    /// <summary>
    /// solo if product code ends with I like FTRI or FSUI
    /// </summary>
    /// <param name="productCode"></param>
    /// <returns></returns>
    public static bool IsInternalProduct(string productCode)
    {
        // "FTRI" returns true. A three-character code ending in I, such as F plus a carrier ending
        // in I, returns false because it is only the base code.
        return !String.IsNullOrEmpty(productCode) && productCode.EndsWith("I") && productCode.Length != 3 ;
    }
    
    public static void UpdateSums(this Invhead invhead, DataContext context, string changeUID, TransferSession session, bool useHiAdd=false)
    {
        var payTotal = invhead.GetPaySum(context);

        var linesTotal = invhead.GetLineTotalSum();
        var delta = payTotal - linesTotal;
        if (delta != 0)
        {
            Serilog.Log.ForContext<Invhead>().Information("UpdateSums: delta={Delta}", delta);
            if (Math.Abs(delta) < 1)
            {
                /*Creates invline "OPR" only if the sum is small (less than 1)*/
                byte seq = (byte) (invhead.Invlines.Max(l => l.Sequence >= 255 ? 0 : l.Sequence)+1);
                int id = session.GetLineId(context);
                var prodInfo = TransferProductInfo.GetProductInfoFormTransfer(context,"OPR", invhead.Company);
                var ln = new Invline()
                {
                    Invoiceno = invhead.Invoiceno,
                    Sequence = seq,
                    ID = id,
                    Product = prodInfo.ProductCode,
                    Description = prodInfo.Description,
                    Supplier = prodInfo.SupplierCode,
                    Units = 1,
                    Unitcost = 0,
                    Costprice = 0,
                    Price = delta,
                    Net = delta,
                    Retailcost = 0,
                    DebitType = "Prepaid",
                    Total = delta,
                    TixDueDate = DateTimeHelper.TransferNoDate
                };
                // Runs after the amounts are set and before the header totals below read this
                // line.
                ln.CalculateFields(context, invhead.Company);
                invhead.Invlines.Add(ln);
                Serilog.Log.ForContext<Invhead>().Information(
                    "UpdateSums: Added Invline 'OPR' ID={LineId}, Sequence={Sequence} to Invoiceno={InvoiceNo}",
                    id, seq, invhead.Invoiceno);
            }
            else if (useHiAdd)
            {
                /*То же самое что и выше, но только при  delta>=1 */
                if (delta>=1)
                {
                    // Only the first HIADD line is reused. A second one is never created while one
                    // exists.
                    var ln = invhead.Invlines.FirstOrDefault(x => x.Product == "HIADD");
                    if (ln == null)
                    {
                        byte seq = (byte) (invhead.Invlines.Max(l => l.Sequence >= 255 ? 0 : l.Sequence)+1);
                        int id = session.GetLineId(context);
                        var prodInfo = TransferProductInfo.GetProductInfoFormTransfer(context,"HIADD", invhead.Company);
                        ln = new Invline()
                        {
                            Invoiceno = invhead.Invoiceno,
                            Sequence = seq,
                            ID = id,
                            Product = prodInfo.ProductCode,
                            Description = prodInfo.Description,
                            Supplier = prodInfo.SupplierCode,
                            Units = 1,
                            Unitcost = 0,
                            Costprice = 0,
                            Price = delta,
                            Net = delta,
                            Retailcost = 0,
                            DebitType = "Prepaid",
                            Total = delta,
                            TixDueDate = DateTimeHelper.TransferNoDate
                        };
                        ln.CalculateFields(context, invhead.Company);
                        invhead.Invlines.Add(ln);
                        Serilog.Log.ForContext<Invhead>().Information(
                            "UpdateSums: Added Invline 'HIADD' ID={LineId}, Sequence={Sequence} to Invoiceno={InvoiceNo}",
                            id, seq, invhead.Invoiceno);
                    }
                    else
                    {
                        // Price, Net and Total all move by the same delta, so the line stays
                        // consistent with its single unit.
                        ln.Price = ln.Price + delta;
                        ln.Net = ln.Net + delta;
                        ln.Total = ln.Total + delta;
                        ln.CalculateFields(context, invhead.Company);
                        Serilog.Log.ForContext<Invhead>().Information(
                            "UpdateSums: Corrected Invline 'HIADD' ID={LineId}, Sequence={Sequence} of Invoiceno={InvoiceNo}. Delta={Delta}",
                            ln.ID, ln.Sequence, invhead.Invoiceno, delta);
                    }
                }else if (delta <= -1)
                {
                    var ln = invhead.Invlines.FirstOrDefault(x => x.Product == "HIADD");
                    // The reduction is allowed only if the HIADD total stays above zero. A total
                    // of 5 with delta -3 becomes 2, while delta -5 throws.
                    if(ln!= null && ln.Total > -delta)
                    {
                        ln.Price = ln.Price + delta;
                        ln.Net = ln.Net + delta;
                        ln.Total = ln.Total + delta;
                        ln.CalculateFields(context, invhead.Company);
                        Serilog.Log.ForContext<Invhead>().Information(
                            "UpdateSums: Corrected Invline 'HIADD' ID={LineId}, Sequence={Sequence} of Invoiceno={InvoiceNo}. Delta={Delta}",
                            ln.ID, ln.Sequence, invhead.Invoiceno, delta);
                    }
                    else
                    {
                        // Nothing above has changed the invoice yet on this path, so the exception
                        // leaves totals and change stamps untouched.
                        var err = $"Cannot correct payment and invhead totals. Delta is {delta}.\n" +
                                  $"'HHIADD' line {(ln == null? "is not found" : $"has total {ln.Total}")}.\n" +
                                  $"invHead {invhead.Invoiceno} of booking {invhead.Booking}.";
                        throw new IncompleteDataException(err);
                    }
                }
            }
        }

        // The stamps and the recomputation below run on every successful call, even when delta is
        // 0.
        invhead.ChangeUID = changeUID;
        invhead.Changed = DateTimeHelper.BackOfficeNow;
        
       // Same filter as GetLineTotalSum, so after a correction the new Total matches the payments
       // sum that produced the delta.
       var lines = invhead.Invlines.Where(l => l.Linetype < 2 && l.Sequence != 255).ToArray();
    
        invhead.Total = lines.Sum(l => l.Total);
        invhead.Net = lines.Sum(l => l.Net);
        // Gross is recomputed from price and units, while Total and Net sum the stored line
        // values.
        invhead.Gross = lines.Sum(l => l.Price * (decimal)l.Units);

        // Each bucket sums VATAmnt of the lines with that VATType. Lines with any other type add
        // to none of the six buckets, and so not to Vatsum.
        invhead.Vat1 = lines.Sum(l => l.VATType != 1 ? 0 : l.VATAmnt);
        invhead.Vat2 = lines.Sum(l => l.VATType != 2 ? 0 : l.VATAmnt);
        invhead.Vat3 = lines.Sum(l => l.VATType != 3 ? 0 : l.VATAmnt);
        invhead.Vat4 = lines.Sum(l => l.VATType != 4 ? 0 : l.VATAmnt);
        invhead.Vat5 = lines.Sum(l => l.VATType != 5 ? 0 : l.VATAmnt);
        invhead.Vat6 = lines.Sum(l => l.VATType != 6 ? 0 : l.VATAmnt);
        invhead.Vatsum = invhead.Vat1 + invhead.Vat2 + invhead.Vat3 + invhead.Vat4 + invhead.Vat5 + invhead.Vat6;
    }

    /// <summary>
    /// Sums the payments whose quotation equals the invoice number. In SQL, isnull turns the null
    /// sum of zero rows into 0.
    /// </summary>
    private static decimal GetPaySum(this Invhead invhead, DataContext context)
    {
        decimal ret = 0;

        // A new connection is opened and disposed on each call.
        using (var conn = (BackofficeAppConnector.Default as TransferConnector)!.GetOpenedConnection(context))
        {
            using (var cmd =
                   conn.Command("select isnull (sum(amount),0) from payments where quotation = @invoiceno")
                       .Parameter("@invoiceno", invhead.Invoiceno))
            {
                var x = cmd.ExecuteScalar();
                // The guard keeps ret at 0 if the query yields no value. The cast expects the
                // database to return a decimal.
                if (x != null && x != DBNull.Value)
                    ret = (decimal)x;
            }
        }

        return ret;
    }

    public static decimal GetLineTotalSum(this Invhead invhead)
    {
        // Lines with Linetype 2 or more, or with Sequence 255, are left out of the total.
        return invhead.Invlines.Where(l => l.Linetype < 2 && l.Sequence != 255).Sum(l => l.Total);
    }

    /// <summary>
    /// Finds the ticket by its number, skipping tickets deleted from the PNR.
    /// </summary>
    public static GdsTicketTiny GetTicketTiny(this TransferTicket ticket, DataContext context)
    {
        // The search uses an exact match on ticket number only.
        var terms = new System.Collections.Generic.List<BackendParameter>()
        {
            new BackendParameter("TicketNo", ticket.TicketNo, BackendParameterCompareEnum.Equal),
        };
        var xBkt = ObjectFabric.SearchObjects<GdsTicketTiny>(terms, context, false);

        // Returns null when every match is deleted from the PNR or none is found.
        var tkt = xBkt.FirstOrDefault(x => !x.IsDeletedFromPnr);
        return tkt;
    }
    
    /// <summary>
    /// Loads the ticket by its number.
    /// </summary>
    public static GdsTicket GetTicket(this TransferTicket ticket, DataContext context)
    {
        // Loads the object by using the ticket number as its key.
        return ObjectFabric.GetObject<GdsTicket>(ticket.TicketNo, context);
    }
}
