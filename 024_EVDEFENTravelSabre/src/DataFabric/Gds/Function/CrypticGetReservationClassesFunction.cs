/*
 * Asks Sabre for the booking classes of one flight and maps the segment's reservation class to a
 * cabin class. GetCabinAsync builds a W/RBD* cryptic command from the segment's carrier, airports,
 * departure date and flight number, stores it in FunctionName, runs it through the inherited
 * CallAsync and hands the split response lines to ParseResult. ParseResult is static and works on
 * any response text.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class CrypticGetReservationClassesFunction : SabreCommandFunction
{
    public CrypticGetReservationClassesFunction(SabreSession session) : base("W/RBD", GdsFunctionTypeEnum.None, session, GdsBookingPartEnum.None)
    {
    }
    /// <summary>
    /// Запрос на сервис 
    /// </summary>
    /// <returns>Результат запроса</returns>
    protected override SabreCommandLLSRS CallService(DataContext context)
    {
        LastSabreCommand = FunctionName;
        return SabreCall(context, FunctionName);
    }
    protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
    {
        LastSabreCommand = FunctionName;
        return SabreCallAsync(context, FunctionName);
    }
    
    public async Task<CabinClassEnum> GetCabinAsync(DataContext context, IFlightSegment segment, CancellationToken ct)
    {
        // The pieces are joined with no separators between the airport codes: carrier SU from SVO
        // to LED on flight 10 gives W/RBD*SU/SVOLED/TD-<date>/FL-10, with the date text from
        // SabreDatesHelper.
        FunctionName = $"W/RBD*{segment.MarketingCarrierCode}/{segment.DepartureCode}{segment.ArrivalCode}/TD-{SabreDatesHelper.DateToSabreCompactString(segment.DepartureDateTime.Date)}/FL-{segment.FlightNumber}";
        var result = await CallAsync(context, ct).ConfigureAwait(false);
        // A null result from CallAsync gives CabinClassEnum.None instead of parsing.
        return result == null
            ? CabinClassEnum.None
            : ParseResult(result.Response.Split(StringExtender.MultiLineSplitters), segment.ReservationClassCode);
    }
    public static CabinClassEnum ParseResult(string[] lines, string segmentReservationClassCode)
    {
        // A blank class code cannot match any listed booking class, so None is returned without
        // scanning.
        if (string.IsNullOrWhiteSpace(segmentReservationClassCode)) return CabinClassEnum.None;
        bool processed = false;
        string cabin = null;
        foreach (var line in lines)
        {
            // A dashed line ends the table, and any lines after it are ignored.
            if (line.StartsWith("--------------------------------")) break;
            if (!processed)
            {
                // The header row only switches on parsing and is not parsed itself.
                if (line.StartsWith("CABIN                RBD")) processed = true;
            }
            else
            {
                // The first 20 characters are the cabin column, followed by one or more single
                // letters each preceded by a space: "ECONOMY" padded to 20 characters plus " Y B
                // M" gives cabin ECONOMY and codes Y, B and M.
                var match = System.Text.RegularExpressions.Regex.Match(line, @"(?<cabin>.{20})(?<rbd>(?: [A-Z])+)");
                if (!match.Success)
                {
                    Serilog.Log.ForContext<CrypticGetReservationClassesFunction>().Error("Cannot parse RBD line {Line}", line);
                    continue;
                }
                var fline = match.Groups["cabin"].Value.Trim();
                // A blank cabin column marks a continuation row, so its letters belong to the last
                // named cabin.
                if (fline.Length > 0) cabin = fline;
                var rbds = match.Groups["rbd"].Value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                // An unrecognised cabin name is logged, and the break leaves only the switch, so
                // scanning goes on to later rows.
                if (rbds.Any(c => c == segmentReservationClassCode)) switch (cabin)
                    {
                        case "PREMIUM FIRST":
                            return CabinClassEnum.PremiumFirst;
                        case "FIRST":
                            return CabinClassEnum.First;
                        case "PREMIUM BUSINESS":
                            return CabinClassEnum.PremiumBusiness;
                        case "BUSINESS":
                            return CabinClassEnum.Business;
                        case "PREMIUM ECONOMY":
                            return CabinClassEnum.PremiumEconomy;
                        case "ECONOMY":
                            return CabinClassEnum.Economy;
                        default:
                            Serilog.Log.ForContext<CrypticGetReservationClassesFunction>()
                                .Error("Cannot parse cabin {Cabin} from RBD line {Line}", cabin, line);
                            break;
                    }
            }
        }
        
        return CabinClassEnum.None;
    }
}
