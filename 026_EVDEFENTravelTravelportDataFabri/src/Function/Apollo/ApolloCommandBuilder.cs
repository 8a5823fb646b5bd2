/*
 * Builds Apollo cryptic command strings from plain values, with one static method per host entry
 * and no shared state. Each method joins fixed prefixes and separators with its inputs and adds an
 * optional part only when the matching input is present. A few methods cut or split their input to
 * stay within a length limit.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;
using PrinterTypes = EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo.CrypticLinkForDemandPrintingFunction.PrinterTypes;
using GdsSession = EVDEFEN.Travel.DataFabric.Gds.GdsSession;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public static class ApolloCommandBuilder
{
    public static string BuildQueueListCommand(int queueNumber, int? categoryNumber, string dateRange)
    {
        // A null category or a blank range leaves its part out, so queue 12, category 3 and a
        // blank range give "QLD/12*C3/T". Unlike the queue removal and open commands, this one
        // does not pad the category.
        return $@"QLD/{queueNumber}{(!categoryNumber.HasValue ? "" : $"*C{categoryNumber}")}{(string.IsNullOrWhiteSpace(dateRange) ? "" : "*D" + dateRange)}/T";
    }

    public static string ReValidateCouponCommand(string segmentNo, string ticketNo, string coupon, bool isInfant)
    {
        return $@"HBRVS{segmentNo}/TN{(isInfant ? "IN" : "")}{ticketNo}/C{coupon}";
    }

    public static string WriteRemark(string text, GdsRemarkTypeEnum type)
    {
        var res = "@:5";
        // Only the Gds type inserts "H@", giving "@:5H@" plus the text; every other type gives
        // "@:5" plus the text.
        if (type == GdsRemarkTypeEnum.Gds)
        {
            res += "H@";
        }

        return res + text;
    }

    public static string WriteZenbevia(string text, string carrier) => "@:3ZENBEVIA " + carrier + " " + text;

    /// <summary>
    /// Packs segments greedily into one command of at most 58 characters. A segment that would pass
    /// the cap goes to segsNotInCommand in input order, and later shorter segments can still fit.
    /// Segments "1" and "2" build "X|1|2", which is returned as "X1|2". With no segments the result
    /// is just "X".
    /// </summary>
    public static string DeleteSegmentsCommand(DataContext context, string[] segments, out string[] segsNotInCommand)
    {
        var res = "X";
        var lst = new List<string>();
        foreach (var seg in segments)
        {
            string part = "|" + seg;
            if (res.Length + part.Length <= 58)
            {
                res += part;
            }
            else
            {
                lst.Add(seg);
            }
        }

        segsNotInCommand = lst.ToArray();

        return res.Replace("X|", "X");
    }

    public static string CreateRemoveFromQueueCommand(UapiSessionBase session, GdsQueuePlacementId descriptor)
    {
        var qr = new System.Text.StringBuilder("QR");
        // The office is written only when it differs from the session's current PCC, so a queue in
        // the current office gets no "*" part.
        if (descriptor.OfficeId != session.CrypticSession.CurrentPcc)
        {
            qr.Append("*");
            qr.Append(descriptor.OfficeId);
        }

        qr.Append("/");
        qr.Append(descriptor.QueueNumber);
        // A null or zero category fails this test, and then the date range is dropped too, because
        // the range is written only with a category. Category 3 is padded to "03", so queue 5 in
        // the current office gives "QR/5*C03".
        if (descriptor.CategoryNumber > 0)
        {
            qr.Append("*C");
            qr.Append(descriptor.CategoryNumber.Value.ToString("D2"));
            if (!string.IsNullOrWhiteSpace(descriptor.DateRange))
            {
                qr.Append("*D");
                qr.Append(descriptor.DateRange);
            }
        }

        return qr.ToString();
    }

    public static string CreateOpenPnrInQueueCommand(GdsSession session, GdsQueuePlacementId descriptor)
    {
        // Uses the same office, queue, category and range rules as the removal command. It starts
        // with "Q", compares the office with the GdsSession's current PCC and ends with "+*RL-"
        // and the PNR.
        var qr = new System.Text.StringBuilder("Q");
        if (descriptor.OfficeId != session.CurrentPCC)
        {
            qr.Append("*");
            qr.Append(descriptor.OfficeId);
        }

        qr.Append("/");
        qr.Append(descriptor.QueueNumber);
        if (descriptor.CategoryNumber > 0)
        {
            qr.Append("*C");
            qr.Append(descriptor.CategoryNumber.Value.ToString("D2"));
            if (!string.IsNullOrWhiteSpace(descriptor.DateRange))
            {
                qr.Append("*D");
                qr.Append(descriptor.DateRange);
            }
        }

        qr.Append("+*RL-");
        qr.Append(descriptor.Pnr);
        return qr.ToString();
    }

    public static string TicketRefund(string ticketNo, string waiverCode, string routingCode)
    {
        var s = "HBRF" + ticketNo + "/RF/WC-" + waiverCode;
        if (!string.IsNullOrWhiteSpace(routingCode))
            s += "/RC-" + routingCode[..2];
        return s;
    }

    public static string AssignPrinter(string printerAddress, PrinterTypes type)
    {
        var a = "HMLM" + printerAddress;
        // A printer type not listed here adds no suffix, which leaves just "HMLM" and the address.
        switch (type)
        {
            case PrinterTypes.Ticket:
                a += "T";
                break;
            case PrinterTypes.Itinerary:
                a += "I";
                break;
            case PrinterTypes.MIR:
                a += "A";
                break;
            case PrinterTypes.Satellite:
                a += "S";
                break;
        }

        return a;
    }

    public static string AddRetentionSegment(string cityCode, DateTime date, string text)
    {
        // The date is written with the invariant culture as a two-digit day and a three-letter
        // month, upper-cased. The free text is cut to its first 43 characters.
        var dd = $"0TURZZHK1{cityCode}{date.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpper()}-{(text.Length > 43 ? text.Substring(0, 43) : text)}";
        return dd;
    }
}
