/*
 * Builds compact, JSON-serializable snapshots of a booking's EMDs, using short property names, and
 * renders each snapshot as indented plain text or as HTML. CreateAsync loads the booking's EMDs
 * with temporarily changed cache and backend hints on the shared DataContext, then turns each EMD
 * into a snapshot through Create. Create fills blank passenger names from the booking's passengers
 * and writes them back into the GdsEmd. Coupon rows are stored as a bare array and are wrapped in
 * an EmdCouponVisualizer again when printed. CleanupPersonalDataAsync overwrites the stored names
 * in place when personal data is removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Benötigt für Visualisierung der EMDS im HistoryViewer
    /// </summary>
    public class EmdVisualizer
    {
        /// <summary>
        /// The JsonProperty names, not the C# property names, define the serialized form, so
        /// renaming a JsonProperty changes what is written and what can be read back.
        /// </summary>
        [JsonProperty("No")]
        public string DisplayNumber { get; set; }
        [JsonProperty("TNo")]
        public string TicketNumber { get; set; }
        [JsonProperty("S")]
        public string Supplier { get; set; }
        [JsonProperty("RC")]
        public string Rfic { get; set; }
        [JsonProperty("RSC")]
        public string RFisc { get; set; }
        [JsonProperty("D")]
        public string Description { get; set; }

        [JsonProperty("PL")]
        public string PaxLastname { get; set; }
        [JsonProperty("PM")]
        public string PaxMidname { get; set; }
        [JsonProperty("PF")]
        public string PaxFirstname { get; set; }

        /// <summary>
        /// Holds only the coupon rows. It is null when Create ran with withCoupons false, and both
        /// print methods then skip the coupon block.
        /// </summary>
        [JsonProperty("Cpns")]
        public EmdCouponVisualizer.CouponData[] Data { get; set; }

        [JsonProperty("SE")]
        public string SyncError { get; set; }
        /// <summary>
        /// Create stores null instead of Unsynchronized, so only meaningful states reach the
        /// printed output.
        /// </summary>
        [JsonProperty("SS")]
        public SyncStateEnum? SyncState { get; set; }

        public static EmdVisualizer Create(DataContext context, GdsEmd emd, GdsBooking book, bool withCoupons = true)
        {
            // Coupons are built from the EMD before any passenger names are filled in below.
            var cpns = withCoupons
                ? EmdCouponVisualizer.Create(emd.Coupons, emd.CommercialName)
                : null;

            // The lookup runs only when the EMD has no surname and a booking is given. The
            // passenger is matched on PaxIndex through PaxTattoosComparer. If nothing matches, the
            // names stay blank.
            if (string.IsNullOrWhiteSpace(emd.PaxSurname) && book != null)
            {               
                var passenger = book.GetPassengers(context,false).FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, emd.PaxIndex));
                if (passenger!=null)
                {
                    // These assignments change the caller's GdsEmd object itself, not just the
                    // snapshot.
                    emd.PaxFirstname = passenger.FirstName;
                    emd.PaxSurname = passenger.LastName;
                    emd.PaxMidname = passenger.MiddleName;
                }
            }
            // For SyncState, Unsynchronized becomes null and every other value is copied as is.
            var ev = new EmdVisualizer
            {
                DisplayNumber = emd.DisplayEmdNumber,
                TicketNumber = emd.TicketNumber,
                Supplier = emd.SupplierCode,
                Rfic = emd.RficCode,
                RFisc = emd.RficSubcode,
                Description = emd.CommercialName,
                Data = cpns?.Data,

                PaxFirstname = emd.PaxFirstname,
                PaxLastname = emd.PaxSurname,
                PaxMidname = emd.PaxMidname,

                SyncState = emd.SyncState==SyncStateEnum.Unsynchronized ? null : emd.SyncState,
                SyncError = emd.LastSyncError
            };
            return ev;
        }

        #region Textvisualization
        /// <summary>
        /// Carries the builder and indent level together. It is passed by ref, so the helper works
        /// on the caller's struct rather than a copy.
        /// </summary>
        private struct IndentContext
        {            
            public int indentLevel;            
            public StringBuilder sb;
        }
        /// <summary>
        /// Writes four spaces per level, so level 2 gives 8 spaces. Level 0 writes nothing.
        /// </summary>
        private static void AppendIndent(ref IndentContext ctx) 
        { 
            if (ctx.indentLevel == 0) return; 
            ctx.sb.Append(' ', ctx.indentLevel * 4); 
        }

        public void Print(StringBuilder sb, int indentLevel = 0)
        {
            var ctx = new IndentContext { indentLevel = indentLevel, sb = sb };
            AppendIndent(ref ctx);
            // This builds the header line. For example, Supplier null, DisplayNumber "123", Rfic
            // "A" and RFisc "XYZ" give "(--) 123 A/XYZ". The subcode appears only when a code is
            // present.
            ctx.sb.Append('(').Append(Supplier ?? "--").Append(") ").Append(DisplayNumber);
            if (!string.IsNullOrWhiteSpace(Rfic))
            { 
                ctx.sb.Append(' ').Append(Rfic);
                if (!string.IsNullOrWhiteSpace(RFisc))
                    ctx.sb.Append('/').Append(RFisc);
            }
            if (!string.IsNullOrWhiteSpace(Description))
                ctx.sb.Append(" : ").Append(Description);
            ctx.sb.AppendLine();
            AppendIndent(ref ctx);
            ctx.sb.Append("Ticket number:").Append(TicketNumber);
            // Gives "Ticket number:T1: DOE/JANE" plus a middle name when one is set. Null names
            // print as empty text.
            ctx.sb.Append(": ").Append(PaxLastname).Append('/').Append(PaxFirstname);
            if(!string.IsNullOrWhiteSpace(PaxMidname))
                ctx.sb.Append(' ').Append(PaxMidname);
            ctx.sb.AppendLine();

            // Checked again because the properties are settable and may hold Unsynchronized when not
            // built by Create.
            if (SyncState.HasValue && SyncState != SyncStateEnum.Unsynchronized)
            {
                AppendIndent(ref ctx);
                ctx.sb.Append("Synchronization state: ").AppendLine(SyncState.Value.ToHumanString());
            }
            if (!string.IsNullOrWhiteSpace(SyncError))
            {
                AppendIndent(ref ctx);
                ctx.sb.Append("Synchronization error: ").AppendLine(SyncError);
            }

            if (Data != null)
            {
                var cv = EmdCouponVisualizer.Create(Data);
                // Coupons print one level deeper. The last argument is false here and true in
                // PrintHtml.
                cv.Print(ctx.sb, ctx.indentLevel+1, false);
            }
        }
        #endregion
        
        #region HTML visualization

        /// <summary>
        /// Uses the same layout as Print, but every data value is HTML-encoded. The numbers are
        /// wrapped in monospace spans.
        /// </summary>
        public void PrintHtml(StringBuilder sb, int indentLevel = 0)
        {
            sb.DivIndentStart(indentLevel, 1).Append('(').Append(WebUtility.HtmlEncode(Supplier ?? "--")).Append(") ")
                .SpanStart(style: "font-family:monospace").Append(WebUtility.HtmlEncode(DisplayNumber))
                .SpanEnd();
            if (!string.IsNullOrWhiteSpace(Rfic))
            {
                sb.Append(' ').Append(WebUtility.HtmlEncode(Rfic));
                if (!string.IsNullOrWhiteSpace(RFisc))
                    sb.Append('/').Append(WebUtility.HtmlEncode(RFisc));
            }
            if (!string.IsNullOrWhiteSpace(Description))
                sb.Append(" : ").Append(WebUtility.HtmlEncode(Description));
            sb.DivEnd();

            sb.DivIndentStart(indentLevel, 1).Append("Ticket number:")
                .SpanStart(style: "font-family:monospace").Append(WebUtility.HtmlEncode(TicketNumber))
                .SpanEnd();
            sb.Append(": ").Append(WebUtility.HtmlEncode(PaxLastname)).Append('/').Append(WebUtility.HtmlEncode(PaxFirstname));
            if (!string.IsNullOrWhiteSpace(PaxMidname))
                sb.Append(' ').Append(WebUtility.HtmlEncode(PaxMidname));
            sb.DivEnd();

            if (SyncState.HasValue && SyncState != SyncStateEnum.Unsynchronized)
            {
                sb.DivIndentStart(indentLevel, 0).Append("Synchronization state: ").Append(WebUtility.HtmlEncode(SyncState.Value.ToHumanString())).DivEnd();
            }
            if (!string.IsNullOrWhiteSpace(SyncError))
            {
                sb.DivIndentStart(indentLevel, 0).Append("Synchronization error: ").Append(WebUtility.HtmlEncode(SyncError)).DivEnd();
            }

            if (Data != null)
            {
                var cv = EmdCouponVisualizer.Create(Data);
                cv.Print(sb, indentLevel+1, true);
            }
        }

        #endregion

        public static async Task<EmdVisualizer[]> CreateAsync(
            DataContext context, 
            GdsBooking book,
            bool withFarebasis, bool withBaggage,
            CancellationToken ct)
        {
            // The context belongs to the caller, so its settings are saved here. The finally block
            // restores them even when loading throws or is cancelled.
            var contextCacheUse = context.CacheUse;
            var contextBackendHints = context.BackendHints;
            try
            {
                context.CacheUse = CacheUseHint.IgnoreForWriteAndContinue;
                // The hints are added with OR on top of the caller's existing hints, so none of
                // those are dropped.
                context.BackendHints |= BackendHintEnum.WithBookementClass | BackendHintEnum.WithFareBasis | BackendHintEnum.WithBaggageAllowance;

                var emds = await book.GetEmdsAsync(context, ct, false);

                // Each EMD gets coupons. Create may write passenger names into the loaded EMD
                // objects.
                return emds.Select(emd => Create(context, emd, book)).ToArray();
            }
            finally
            {
                context.CacheUse = contextCacheUse;
                context.BackendHints = contextBackendHints;
            }
        }


        /// <summary>
        /// Returns false without changing anything when the surname already starts with
        /// "Passenger", the placeholder written by an earlier run. Otherwise it takes the first
        /// destroyed entry whose old last and first names match under PaxNamesComparer and uses its
        /// replacement names. Without a match it falls back to "Passenger" / "data removed". The
        /// middle name and sync error are always cleared. The method finishes synchronously.
        /// </summary>
        public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (this.PaxLastname?.StartsWith("Passenger") == true)          
                return Task.FromResult(false); // Schon gelöscht

            var trg = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.OldLastName, PaxLastname) 
                && PaxNamesComparer.Default.Equals(x.OldFirstName, PaxFirstname));

            PaxLastname = trg?.LastName ?? "Passenger";
            PaxFirstname = trg?.FirstName ?? "data removed";
            PaxMidname = null;    
            SyncError = null;

            return Task.FromResult(true);            
        }
    }
}
