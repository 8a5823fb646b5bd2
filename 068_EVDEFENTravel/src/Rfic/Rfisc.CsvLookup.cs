/*
 * Looks up RFISC entries by RFIC letter and subcode, reading each RFIC's semicolon-separated CSV
 * file once on first use and caching it as a read-only dictionary keyed by the trimmed RFISC. The
 * three-argument GetRfisc is the core path: it answers RFIC "I" without any file, otherwise builds
 * the dictionary through GetCsvFileName, LoadRfiscs and CreateItem, and on a miss reports an
 * incident and logs a warning. GetOptionalServiceTypeFromRfic maps an RFIC letter to a service
 * type and, for baggage, refines it from the looked-up item's group and subgroup codes.
 * ReportIncident collects the PNR, ticket or EMD number and the GDS from the DataContext before
 * raising the incident.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Incidents;

namespace EVDEFEN.Travel.Rfic;

/// <summary>
/// Class to get RFISC codes based on the MSC (<see cref="GdsTicket.FareInfo.MSC"/>) and RFIC (<see cref="GdsTicket.FareInfo.RFIC"/>).
/// </summary>
/// <remarks>
/// The class will convert all the relevant <c>.csv</c> files to classes and return the RFISC code based on the MSC and RFIC.
/// </remarks>
public partial class Rfisc
{
    /// <summary>
    /// Store a value between RFIC and the file that describes it
    /// </summary>
    private readonly ConcurrentDictionary<string, Lazy<ReadOnlyDictionary<string, RfiscBase>>> _allDictionaries = new();        

    /// <summary>
    /// Default instance of the Rfisc class.
    /// </summary>
    public static Rfisc Default { get; } = new();
    /// <summary>
    /// Callers outside the class reach it only through Default, so they all share one
    /// _allDictionaries cache.
    /// </summary>
    private Rfisc() { }

    /// <summary>
    /// Method to get the RFISC code based on the MSC and RFIC.
    /// </summary>
    /// <param name="rficSubcode"> RFIC code </param>
    /// <returns> RFISC code </returns>
    public RfiscBase[] GetRfisc(string rficSubcode)
    {
        // A blank subcode returns an empty array without loading any file.
        if (string.IsNullOrWhiteSpace(rficSubcode)) return Array.Empty<RfiscBase>();

        // Probes all eight file-backed RFICs, so the first call loads every file. Misses come back
        // as null and OfType drops them. With a null context no incident is raised, but each miss
        // still logs a warning. A subcode found in both the C and ungrouped files yields two
        // items, baggage first.
        return new RfiscBase?[]
            {
                GetRfisc("A", rficSubcode, null),
                GetRfisc("B", rficSubcode, null),
                GetRfisc("C", rficSubcode, null),
                GetRfisc("D", rficSubcode, null),
                GetRfisc("E", rficSubcode, null),
                GetRfisc("F", rficSubcode, null),
                GetRfisc("G", rficSubcode, null),
                GetRfisc("", rficSubcode, null)
            }.OfType<RfiscBase>().ToArray();
    }

    /// <summary>
    /// Get OptionalServiceType from WFISC(RFIC) using RFISCs
    /// </summary>
    public OptionalServiceTypeEnum GetOptionalServiceTypeFromRfic(string rfic, string? rfisc = null, DataContext? context = null)
    {
        // A blank RFIC returns Unknown with no log entry and no incident.
        if (string.IsNullOrWhiteSpace(rfic)) return OptionalServiceTypeEnum.Unknown;
        
        var result = rfic switch
        {
            "A" => OptionalServiceTypeEnum.AirTransportation,
            "B" => OptionalServiceTypeEnum.NonAirServices,
            "C" => OptionalServiceTypeEnum.Baggage,
            "D" => OptionalServiceTypeEnum.FinancialImpact,
            "E" => OptionalServiceTypeEnum.AirportServices,
            "F" => OptionalServiceTypeEnum.Merchandise,
            "G" => OptionalServiceTypeEnum.InFlightServices,
            "H" => OptionalServiceTypeEnum.Reserved,
            "I" => OptionalServiceTypeEnum.IndividualAirlineUse,
            _ => OptionalServiceTypeEnum.Unknown
        };

        if (result == OptionalServiceTypeEnum.Unknown)
        {
            if (!string.IsNullOrEmpty(rfic))
            {
                // Breaks into an attached debugger so an unexpected RFIC letter can be inspected.
                // Then it raises an incident when the context allows one and logs a warning.
                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();
                ReportIncident(context, rfic, rfisc ?? "");

                Log.ForContext(typeof(Rfisc)).Warning("Unknown RFIC: {Rfic} RFISC: {Rfisc}", rfic, rfisc);
            }

            return result;
        }

        // Only baggage is refined; every other letter is returned exactly as mapped. If rfisc is
        // null or not found, GetRfisc returns null and the result stays Baggage.
        if (result == OptionalServiceTypeEnum.Baggage)
        {
            // Get Baggage type from RFISC (some baggages are pets)
            var rfiscItem = GetRfisc(rfic, rfisc, context);
            if (rfiscItem is BaggageRfisc baggageRfiscItem)
            {
                // Group codes PT and PN are checked before any subgroup code, so a PT item with
                // subgroup CY becomes Pets, not CarryOn. An unrecognised non-blank subgroup
                // becomes Unknown and is logged as Fatal. A blank subgroup leaves Baggage.
                if (baggageRfiscItem.GroupCode == "PT" || baggageRfiscItem.GroupCode == "PN")                
                    result = OptionalServiceTypeEnum.Pets;
                else if (baggageRfiscItem.SubGroupCode == "AD")
                    result = OptionalServiceTypeEnum.AD;
                else if (baggageRfiscItem.SubGroupCode == "CY" )
                    result = OptionalServiceTypeEnum.CarryOn;
                else if (baggageRfiscItem.SubGroupCode == "HO" || baggageRfiscItem.SubGroupCode == "HY"  || baggageRfiscItem.SubGroupCode == "OS" || baggageRfiscItem.SubGroupCode == "XS")
                    result = OptionalServiceTypeEnum.Excess;
                else if (baggageRfiscItem.SubGroupCode == "IN")
                    result = OptionalServiceTypeEnum.InfantBaggage;
                else if (baggageRfiscItem.SubGroupCode == "MI")
                    result = OptionalServiceTypeEnum.MusicalInstruments;
                else if (baggageRfiscItem.SubGroupCode == "NX")
                    result = OptionalServiceTypeEnum.EmbargoNoExcess;
                else if (baggageRfiscItem.SubGroupCode == "SI")
                    result = OptionalServiceTypeEnum.SpecialtyItem;
                else if (baggageRfiscItem.SubGroupCode == "SP")
                    result = OptionalServiceTypeEnum.SportEquipment;
                else if (!string.IsNullOrWhiteSpace(baggageRfiscItem.SubGroupCode))
                {
                    result = OptionalServiceTypeEnum.Unknown;
                    Log.ForContext(typeof(Rfisc)).Fatal("Unknown baggage SubGroupCode: {SubGroupCode}", baggageRfiscItem.SubGroupCode);
                }
            }
        }

        return result;
    }


    /// <summary>
    /// Load the RFISC data from files
    /// </summary>
    private static Dictionary<string, RfiscBase> LoadRfiscs(string rfic)
    {
        // GetCsvFileName runs before the try block, so an ArgumentException for an unmapped RFIC
        // reaches the caller.
        var fileName = GetCsvFileName(rfic);
        var logger = Log.ForContext(typeof(Rfisc));
        var result = new Dictionary<string, RfiscBase>();

        try
        {
            // A missing file gives an empty dictionary, so every later lookup for this RFIC misses
            // and reports an incident.
            if (!File.Exists(fileName))
            {
                logger.Fatal("File {FilePath} does not exists", fileName);
                return result;
            }

            using var stream = File.OpenRead(fileName);
            using var reader = new StreamReader(stream, System.Text.Encoding.UTF8);

            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                // Blank lines and lines starting with '#' are skipped.
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#"))
                    continue;

                var fields = line.Split(';');
                // Short lines are logged and skipped. BaggageRfisc reads up to index 18, so a C
                // line needs 19 fields to be built.
                if (fields.Length < 10)
                {
                    logger.Error("Should be at least 10 fields: {Line}", line);
                    continue;
                }

                var item = CreateItem(rfic, fields);

                // The first row for an RFISC wins; later duplicates are only logged.
                if (!result.TryAdd(item.RFISC, item))
                {
                    logger.Error("Duplicated RFISC: {Rfisc}", item.RFISC);
                }
            }

            return result;
        }
        catch (Exception e)
        {
            // Any exception while reading or building an item ends the load. The rows already read
            // are discarded and the empty dictionary below is returned.
            logger.Error(e, "Error while read \"{FilePath}\"", fileName);
        }

        return new();
    }

    private static string GetCsvFileName(string rfic)
    {
        // A null RFIC is treated like "", which selects the ungrouped file.
        var relativeFilePath = (rfic ?? "") switch
        {
            "A" => "RFISC-A.csv",
            "B" => "RFISC-B.csv",
            "C" => "RFISC-C.csv",
            "D" => "RFISC-D.csv",
            "E" => "RFISC-E.csv",
            "F" => "RFISC-F.csv",
            "G" => "RFISC-G.csv",
            "" => "RFISC-NoGroup.csv",
            _ => throw new ArgumentException("No RFISCs for RFIC " + rfic, nameof(rfic))
        };

        var path = DataPathHelper.GetFilePath(relativeFilePath);
        return path;
    }

    /// <summary>
    /// Its keys must match GetCsvFileName's, so each file is parsed by the class for its own RFIC.
    /// </summary>
    private static RfiscBase CreateItem(string rfic, string[] fields)
            => (rfic ?? "") switch
            {
                "A" => AirTransportationRfisc.CreateRfiscItem(fields),
                "B" => SurfaceTransportationRfisc.CreateRfiscItem(fields),
                "C" => BaggageRfisc.CreateRfiscItem(fields),
                "D" => FinancialImpactRfisc.CreateRfiscItem(fields),
                "E" => AirportServiceRfisc.CreateRfiscItem(fields),
                "F" => MerchandiseRfisc.CreateRfiscItem(fields),
                "G" => InFlightServiceRfisc.CreateRfiscItem(fields),
                "" => NonGroupedRfisc.CreateRfiscItem(fields),
                _ => throw new ArgumentException("Unknown RFIC " + rfic, nameof(rfic))
            };

    /// <summary>
    /// Get an item of RFISC.
    /// </summary>
    /// <param name="rfic"> Reason for Issuance Code </param>
    /// <param name="rficSubcode"> RFISC code </param>
    /// <returns> RFISC object </returns>
    public RfiscBase? GetRfisc(string? rfic, string? rficSubcode, DataContext? context)
    {
        // A null or blank subcode returns null with no incident or log entry.
        if (string.IsNullOrWhiteSpace(rficSubcode)) return null;
        // A null RFIC selects the ungrouped table, which is keyed by "".
        rfic ??= "";

        // RFIC "I" has no file. Each call returns a new object that carries only the RFISC code,
        // with every other field null.
        if (rfic == "I")
        {
            return new IndividualAirlineUseRfisc(rficSubcode);
        }

        // GetOrAdd may run the factory more than once under contention, but only one Lazy is
        // stored, and Lazy runs LoadRfiscs once per RFIC. An exception thrown inside the Lazy,
        // such as the ArgumentException for "H", is cached and rethrown on every later call for
        // that RFIC.
        var item = _allDictionaries.GetOrAdd(rfic, 
            (rficCode) => new Lazy<ReadOnlyDictionary<string, RfiscBase>>(
                () => new(LoadRfiscs(rficCode))));

        var dict = item.Value;

        // Keys were trimmed at load time but rficSubcode is not, and matching uses the
        // dictionary's default case-sensitive comparer, so " 0CC" or "0cc" would miss "0CC".
        if (dict.TryGetValue(rficSubcode, out var rfisc))
            return rfisc;

        // Raises an incident only when a context is supplied; the warning below is logged either
        // way.
        ReportIncident(context, rfic, rficSubcode);

        Log.ForContext(typeof(Rfisc)).Warning("Unknown RFIC: {Rfic} RFISC: {Rfisc}", rfic, rficSubcode);

        return null;
    }

    /// <summary>
    /// Send an incident
    /// </summary>
    private static void ReportIncident(DataContext? context, string rfic, string rfisc)
    {
        // Without a context there is nothing to read identifiers from.
        if (context is null)
            return;

        // all gds
        var gdsRestriction = context.GetGdsRestriction("***");
        // A required GDS from the "***" restriction is used first; otherwise the context's default
        // GDS.
        var gdsType = gdsRestriction?.RequiredGds ?? context.GetGdsToUse(null);
        var workItem = context.GetObjects<WorkItem>(false).FirstOrDefault();
        string? pnr = null;
        string? ticketNumber = null;
        string? emdNumber = null;
        // Looks up the main item by its full id first, then by its plain id.
        var mainItem = context.FindObject(workItem?.MainItemFullId) ?? context.FindObject(workItem?.MainItemId);
        if (mainItem is null)
            return;

        // A booking's GDS replaces the earlier choice, while a ticket or EMD only fills gdsType
        // when it is still null.
        if (mainItem is GdsBooking booking)
        {
            pnr = booking.PNR;
            gdsType = booking.GdsType;
        }

        if (mainItem is GdsTicket ticket)
        {
            ticketNumber = ticket.TicketNo;
            gdsType ??= ticket.Gds;
        }

        if (mainItem is GdsEmd emd)
        {
            emdNumber = emd.EmdNumber;
            gdsType ??= emd.Gds;
        } 

        // As a last resort, the GDS comes from the last session descriptor or the first GdsSession
        // object.
        if (gdsType is null)
        {     
            var gdsSession =
                context.LastGdsSessionDescriptor as GdsSession ??
                    context.GetObjects<GdsSession>(false).FirstOrDefault();
               
            gdsType = gdsSession?.GDSType;
        }

        // An incident is raised only when a PNR, ticket number or EMD number was found; the GDS
        // falls back to Unknown.
        if ((pnr is not null || ticketNumber is not null || emdNumber is not null))
        {
            //with gds, pnr and tickets or EMDs
            IncidentUnknownRfisc.ReportIncident(context, gdsType ?? GdsEnum.Unknown,
                    rfic, rfisc,
                    workItem.GuidId, pnr, ticketNumber, emdNumber, null);                
        }        
    }
}
