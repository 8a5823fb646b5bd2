using System;

namespace MivoNix.Common
{
    public static class LicenseTypeEnumExtender
    {
        /// <summary>
        /// Is this particular licence type a licence for a "process actually doing stuff"? (Such as
        /// a Scheme Processor, MCT or ConnectionInspector)
        /// 
        /// This function is conceptually parallel to IsResourceLicense() below, and the two would
        /// be expected to be logical complements (modulo any "Nones" floating around).
        /// </summary>
        public static bool IsProcessLicense(this LicenseTypeEnum me)
        {
            // Values below 50 are process licenses and 50 and up are resources, so this is always
            // the exact complement of IsResourceLicense, None included. Placing a new enum value
            // on the wrong side of 50 changes its category silently.
            return (int)me < 50;
        }

        /// <summary>
        /// Is this particular licence type a licence for a "resource"? (Such as an MVT Collector or
        /// a Test GDS Connection)
        /// 
        /// This function is conceptually parallel to IsProcessLicense() above, and the two would
        /// be expected to be logical complements (modulo any "Nones" floating around).
        /// </summary>
        public static bool IsResourceLicense(this LicenseTypeEnum me)
        {
            // Exact complement of IsProcessLicense: 50 counts as a resource here but not as a GDS
            // connection.
            return (int)me >= 50;
        }

        /// <summary>
        /// Reservation-system connections sit in 51..69, a subset of the resource range. For
        /// example, 50 gives false, 51 and 69 give true, and 70 gives false. Any value at 70 or
        /// above is a resource but never a connection.
        /// </summary>
        public static bool IsGdsConnectionLicense(this LicenseTypeEnum me)
        {
            return (int)me >= 51 && (int)me < 70;
        }

        /// <summary>
        /// The (hopefully unique) prefix assigned to each kind of _supported_ license type. 
        /// </summary>
        public static string GetPrefix(this LicenseTypeEnum me)
        {
            // Every prefix must have a matching line in DecodeLicenseTypePrefix, or the type will
            // not round-trip.
            switch (me)
            {
                case LicenseTypeEnum.DummyProcessor:
                    return "DummyP";
                case LicenseTypeEnum.SchemeProcessor:
                    return "SP";
                case LicenseTypeEnum.TaskProcessor:
                    return "TP";
                case LicenseTypeEnum.WebStaff:
                    return "WStaff";
                case LicenseTypeEnum.WebPax:
                    return "WPax";
                case LicenseTypeEnum.WebApi:
                    return "WApi";
                case LicenseTypeEnum.SchemeInstanceCollector:
                    return "SCollect";
                case LicenseTypeEnum.ReadyToGoCollector:
                    return "ReadyToGo";
                case LicenseTypeEnum.GlobalOptimizationBooster:
                    return "GlobOptBoost";
                case LicenseTypeEnum.ReportProcessor:
                    return "Report";
                case LicenseTypeEnum.DummyResource:
                    return "DummyR";
                case LicenseTypeEnum.TestGdsConnection:
                    return "TestGds";
                case LicenseTypeEnum.AmadeusConnection:
                    return "Amadeus";
                case LicenseTypeEnum.GalileoConnection:
                    return "Galileo";
                case LicenseTypeEnum.SabreConnection:
                    return "Sabre";
                case LicenseTypeEnum.IxtarelConnection:
                    return "Ixtarel";
                case LicenseTypeEnum.BspSessionConnection:
                    return "BSP";
                case LicenseTypeEnum.None:
                    return "None";
                case LicenseTypeEnum.GdsConnectionInspector:
                    return "GdsInspect";
                case LicenseTypeEnum.ServiceFunctions:
                    return "SvcF";
                case LicenseTypeEnum.TelvoniaConnection:
                    return "Telvonia";
                case LicenseTypeEnum.TelvoniaNdcConnection:
                    return "TelvoniaNDC";
                case LicenseTypeEnum.TelvoniaFlxConnection:
                    return "TelvoniaFLX";
                case LicenseTypeEnum.SchemeProcessorDispatcher:
                    return "SDisp";
                case LicenseTypeEnum.TaskProcessorDispatcher:
                    return "TDisp";
                case LicenseTypeEnum.SkyDesk:
                    return "SkyDesk";
                // the back-office licence that report instances require of their jobs
                case LicenseTypeEnum.Backoffice:
                    return "Backoffice";
                // the process licences of the agents' sessions (SkyDesk, web agents) and of GDS sessions
                case LicenseTypeEnum.Operator:
                    return "Operator";
                case LicenseTypeEnum.GdsSession:
                    return "GdsSession";
                    
                // Enum values without a prefix throw here rather than yielding a string that could
                // not be decoded back.
                default:
                    throw new ArgumentOutOfRangeException(nameof(me), me, null);
            }
        }

        /// <summary>
        /// Matching is by prefix, so text after the prefix is ignored: "SP01" decodes as
        /// SchemeProcessor. Null, empty and unrecognised input give null rather than an exception.
        /// StartsWith(string) is case-sensitive and uses the current culture.
        /// </summary>
        public static LicenseTypeEnum? DecodeLicenseTypePrefix(this string? s)
        {
            if (s is null || string.IsNullOrEmpty(s))
                return null;
            if (s.StartsWith("DummyP")) return LicenseTypeEnum.DummyProcessor;
            // Any input beginning with "SP" stops here. A future prefix starting with "SP" would
            // have to be tested above this line.
            if (s.StartsWith("SP")) return LicenseTypeEnum.SchemeProcessor;
            if (s.StartsWith("TP")) return LicenseTypeEnum.TaskProcessor;
            if (s.StartsWith("WStaff")) return LicenseTypeEnum.WebStaff;
            if (s.StartsWith("WPax")) return LicenseTypeEnum.WebPax;
            if (s.StartsWith("WApi")) return LicenseTypeEnum.WebApi;
            if (s.StartsWith("SCollect")) return LicenseTypeEnum.SchemeInstanceCollector;
            if (s.StartsWith("ReadyToGo")) return LicenseTypeEnum.ReadyToGoCollector;
            if (s.StartsWith("GlobOptBoost")) return LicenseTypeEnum.GlobalOptimizationBooster;
            if (s.StartsWith("Report")) return LicenseTypeEnum.ReportProcessor;
            if (s.StartsWith("DummyR")) return LicenseTypeEnum.DummyResource;
            if (s.StartsWith("TestGds")) return LicenseTypeEnum.TestGdsConnection;
            if (s.StartsWith("Amadeus")) return LicenseTypeEnum.AmadeusConnection;
            if (s.StartsWith("Galileo")) return LicenseTypeEnum.GalileoConnection;
            if (s.StartsWith("Sabre")) return LicenseTypeEnum.SabreConnection;
            if (s.StartsWith("Ixtarel")) return LicenseTypeEnum.IxtarelConnection;
            if (s.StartsWith("BSP")) return LicenseTypeEnum.BspSessionConnection;
            if (s.StartsWith("None")) return LicenseTypeEnum.None;
            if (s.StartsWith("GdsInspect")) return LicenseTypeEnum.GdsConnectionInspector;
            if (s.StartsWith("SvcF")) return LicenseTypeEnum.ServiceFunctions;
            if (s.StartsWith("SDisp")) return LicenseTypeEnum.SchemeProcessorDispatcher;
            if (s.StartsWith("TDisp")) return LicenseTypeEnum.TaskProcessorDispatcher;
            if (s.StartsWith("SkyDesk")) return LicenseTypeEnum.SkyDesk;
            if (s.StartsWith("Backoffice")) return LicenseTypeEnum.Backoffice;
            if (s.StartsWith("Operator")) return LicenseTypeEnum.Operator;
            if (s.StartsWith("GdsSession")) return LicenseTypeEnum.GdsSession;
            // The longer Telvonia prefixes must be tested before plain "Telvonia", which would
            // otherwise match "TelvoniaNDC..." and "TelvoniaFLX..." first.
            if (s.StartsWith("TelvoniaNDC")) return LicenseTypeEnum.TelvoniaNdcConnection;
            if (s.StartsWith("TelvoniaFLX")) return LicenseTypeEnum.TelvoniaFlxConnection;
            if (s.StartsWith("Telvonia")) return LicenseTypeEnum.TelvoniaConnection;

            return null;
        }
    }
}
