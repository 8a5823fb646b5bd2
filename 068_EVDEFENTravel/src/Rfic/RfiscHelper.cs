/*
 * Finds RFISC dictionary entries by RFIC, subcode and carrier through the object fabric, then
 * picks the best carrier variant. SearchRfiscsAsync builds the backend filter and wraps each
 * RfiscItem as an Rfisc. GetRfiscAsync calls it, and when nothing comes back it logs a warning and
 * reports an unknown-RFISC incident. The incident uses booking, ticket or EMD details found in the
 * DataContext. The shared Default instance holds no state.
 */
using System.Threading;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Incidents;

namespace EVDEFEN.Travel.Rfic
{
    public class RfiscHelper
    {
        public static RfiscHelper Default { get; } = new RfiscHelper();

        public async Task<Rfisc[]> SearchRfiscsAsync(DataContext context, string rfic, string rficSubcode, string carrierCode = null, CancellationToken ct = default)
        {
            // A blank subcode returns an empty array without querying.
            if (string.IsNullOrWhiteSpace(rficSubcode))
                return Array.Empty<Rfisc>();

            var searchParameters = new List<BackendParameter> { new BackendParameter(nameof(RfiscItem.Rfisc), rficSubcode) };

            if (!string.IsNullOrWhiteSpace(rfic))
                searchParameters.Add(new BackendParameter(nameof(RfiscItem.Rfic), rfic));

            // The carrier filter is added only for a two-character code; any other value searches
            // across all carriers.
            if (!string.IsNullOrWhiteSpace(carrierCode) && carrierCode.Length == 2)
                searchParameters.Add(new BackendParameter("Carrier", carrierCode));

            var rfiscItems = await ObjectFabric.SearchObjectsAsync<RfiscItem>(searchParameters, context, false, ct).ConfigureAwait(false);
            return rfiscItems.Select(x => new Rfisc(x)).ToArray();
        }

        public async Task<Rfisc> GetRfiscAsync(DataContext context, string rfic, string rficSubcode, string carrierCode = null, CancellationToken ct = default)
        {
            if (string.IsNullOrWhiteSpace(rficSubcode))
                return null;
            // A blank or "--" carrier searches only the generic "--" rows. A specific carrier
            // searches with no carrier filter and gets every variant. For example, "LH" loads all
            // carrier rows for this RFIC/RFISC, and the line below then prefers LH.
            string searchCarrierCode = string.IsNullOrWhiteSpace(carrierCode) || carrierCode == "--" ? "--" : null;

            var variants = await SearchRfiscsAsync(context, rfic, rficSubcode, searchCarrierCode, ct).ConfigureAwait(false);
            if (variants.Length == 0)
            {
                ReportIncident(context, rfic ?? "", rficSubcode);
                if (searchCarrierCode == null)
                    Serilog.Log.ForContext<RfiscHelper>().Warning("Unknown RFIC: {Rfic} RFISC: {Rfisc}", rfic, rficSubcode);
                else
                    Serilog.Log.ForContext<RfiscHelper>().Warning("Unknown RFIC: {Rfic} RFISC: {Rfisc} SearchCarrierCode:{CarrierCode}", rfic, rficSubcode, searchCarrierCode);
                return null;
            }

            // Prefers an exact carrier match, ignoring case, then the generic "--" variant. If
            // neither exists, it logs the variants and returns null.
            var res = variants.FirstOrDefault(x => string.Equals(x.CarrierCode, carrierCode, StringComparison.OrdinalIgnoreCase)) ??
                      variants.FirstOrDefault(x => string.Equals(x.CarrierCode, "--", StringComparison.Ordinal));
            if (res == null)
                Serilog.Log.ForContext<RfiscHelper>().Warning("Unknown RFIC: {Rfic} RFISC: {Rfisc} CarrierCode:{CarrierCode} Variants: {@Variants}",
                    rfic, rficSubcode, carrierCode, variants);
            return res;
        }

        private static void ReportIncident(DataContext context, string rfic, string rfisc)
        {
            if (context == null)
                return;
            var gdsRestriction = context.GetGdsRestriction("***");
            // The GDS type starts from the restriction or the context default. A booking main item
            // overrides it, whereas a ticket or EMD only fills it while it is still null.
            GdsEnum? gdsType = gdsRestriction?.RequiredGds ?? context.GetGdsToUse(null);
            var workItem = context.GetObjects<EVDEFEN.Processor.WorkItem>().FirstOrDefault();
            string pnr = null;
            string ticket = null;
            string emdNumber = null;

            if (workItem != null)
            {
                var mainItem = context.FindObject(workItem.MainItemFullId) ?? context.FindObject(workItem.MainItemId);
                if (mainItem != null)
                {
                    if (mainItem is GdsBooking booking)
                    {
                        pnr = booking.PNR;
                        gdsType = booking.GdsType;
                    }

                    if (mainItem is GdsTicket gdsTicket)
                    {
                        ticket = gdsTicket.TicketNo;
                        gdsType ??= gdsTicket.Gds;
                    }

                    if (mainItem is GdsEmd emd)
                    {
                        emdNumber = emd.EmdNumber;
                        gdsType ??= emd.Gds;
                    }
                }
            }

            // As a last resort, the GDS type comes from the last session descriptor, then from the
            // first GdsSession in the context.
            gdsType ??= (context.LastGdsSessionDescriptor as GdsSession)?.GDSType ?? context.GetObjects<GdsSession>().FirstOrDefault()?.GDSType;

            // Reports only when a PNR, ticket or EMD number was found. Those are set only inside
            // the workItem branch, so workItem is non-null here.
            if (pnr != null || ticket != null || emdNumber != null)
            {
                IncidentUnknownRfisc.ReportIncident(context, gdsType.GetValueOrDefault(), rfic, rfisc, workItem.GuidId, pnr, ticket, emdNumber);
            }
        }
    }
}
