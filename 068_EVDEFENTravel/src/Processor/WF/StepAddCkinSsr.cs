/*
 * Configures a workflow step that makes sure every passenger on every real flight segment of the
 * booking carries an SSR of the chosen type, CKIN by default. OnMakeGdsActionStepAsync matches the
 * booking's existing SSRs of that type against each passenger-segment pair and records the ones
 * found in history. It writes new SSRs only for the uncovered pairs through
 * GdsSession.WriteSsrAsync and records the outcome as info or error. OnCheckAsync rejects an empty
 * free text before the step can run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Writes an SSR of <see cref="SsrType"/> (CKIN by default) with <see cref="FreeText"/> for every
    /// passenger on every flight segment that does not have one yet, through
    /// <see cref="GdsSession.WriteSsrAsync"/>. Exits[0] is OK (written, or all already present)
    /// and Exits[1] is Error.
    /// </summary>
    public class StepAddCkinSsr : GdsActionStepBase
    {
        public StepAddCkinSsr()
            : base(GdsActionEndUseEnum.ER, Log.ForContext<StepAddCkinSsr>())
        {
            SsrType = AddSsrTypeEnum.CKIN;
        }

        [Similar, DataMember]
        public AddSsrTypeEnum SsrType { get; set; }

        /// <summary>
        /// The SSR free text; the session cleans it before writing.
        /// </summary>
        [Similar, DataMember]
        public string FreeText { get; set; }

        /// <summary>
        /// The carrier the SSR is addressed to; empty means each segment's own carrier.
        /// </summary>
        [Similar, DataMember]
        public string CarrierCode { get; set; }

        public override bool HasProperties => true;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = string.IsNullOrWhiteSpace(FreeText) ? $"Add SSR {SsrType}" : $"Add SSR {SsrType} - {FreeText}";
        }

        protected override StepLink[] OnBuildExits()
        {
            return new[]
            {
                new StepLink("OK", ExitPositionEnum.Forward, true),
                new StepLink("Error", ExitPositionEnum.Backward, false),
            };
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(FreeText))
                Error.AddError($"The text of the SSR {SsrType} is not set.");
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync
            (SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var realFlightSegments = book.GetRealFlightSegments(context);
            var ssrCode = SsrType.ToString();
            // SSR type codes are compared ignoring case, so an SSR coded ckin counts for CKIN; a
            // booking without SSRs gives an empty list.
            var ssrs = (book.SpecialServiceRequests ?? []).Where(x => string.Equals(x.SsrTypeCode, ssrCode, System.StringComparison.OrdinalIgnoreCase)).ToList();

            var exists = new List<GdsSsr>();
            var noSsrs = new List<PaxOnSegment>();
            foreach (var paxOnSegment in PaxOnSegment.GetAllCombinations(context, book))
            {
                // The pair's segment is resolved to its tattoo among the real flight segments;
                // segment references are compared with that tattoo below.
                var segmentTattoo = paxOnSegment.SegmentDescriptor.GetTattoo(realFlightSegments);
                // An SSR without passenger (or segment) references covers every passenger (or
                // segment).
                var found = ssrs.Where(s =>
                    (s.References?.Any(r => r.RefType == GdsReferenceTypeEnum.Pax) != true
                        || s.References.Any(r => r.RefType == GdsReferenceTypeEnum.Pax && PaxTattoosComparer.Default.Equals(r.Tattoo, paxOnSegment.PaxIndex)))
                    && (s.References?.Any(r => r.RefType == GdsReferenceTypeEnum.Segment) != true
                        || s.References.Any(r => r.RefType == GdsReferenceTypeEnum.Segment && SegmentTattoosComparer.Default.Equals(r.Tattoo, segmentTattoo))))
                    .ToArray();
                // An SSR referencing only passenger 2 covers passenger 2 on every segment, while
                // one referencing passenger 2 and one segment covers only that pair. A pair with
                // no match is queued for writing, and each matched SSR is gathered once however
                // many pairs it covers.
                if (found.Length == 0)
                    noSsrs.Add(paxOnSegment);
                else
                    exists.AddRange(found.Where(x => !exists.Contains(x)));
            }

            // The SSRs already present are recorded together with the pairs still missing, even
            // when a write follows.
            if (exists.Count > 0)
                HistoryItemAddSsrAlreadyExists.Record(context, session, book, SsrType, exists, noSsrs);

            // When every pair is covered, nothing is written and the step exits OK.
            if (noSsrs.Count == 0)
                return Exits[0];

            // A blank carrier code is passed as null, and all uncovered pairs go in one call.
            var result = await session.WriteSsrAsync(context, book, SsrType, string.IsNullOrWhiteSpace(CarrierCode) ? null : CarrierCode, FreeText, ActionEnd, noSsrs.ToArray(), ct).ConfigureAwait(false);
            if (result.OK)
            {
                // The text the session reports as written is recorded, falling back to the
                // configured free text when it reports none.
                HistoryItemAddSsrInfo.Record(context, session, SsrType, result.WrittenText ?? FreeText, ActionEnd);
                return Exits[0];
            }

            HistoryItemAddSsrError.Record(context, session, SsrType, FreeText, result);
            return Exits[1];
        }
    }
}
