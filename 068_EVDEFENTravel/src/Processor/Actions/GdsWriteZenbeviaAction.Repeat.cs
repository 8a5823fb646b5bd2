using System.Runtime.Serialization;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// GdsWriteZenbevia: Add ZENBEVIA / Special service remark 
    /// of corresponding airline to PNR.
    /// Text available for template: variables of namespace "TravelWorkItem"
	/// </summary>
	public class GdsWriteZenbeviaAction: GdsActionWithEndBase
    {
		/// <summary>
		/// Constructor
		/// </summary>
		public GdsWriteZenbeviaAction()
			: base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Write ZENBEVIA")
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="carrierCode"></param>
		/// <param name="text"></param>
		/// <param name="actionEnd"></param>
		public GdsWriteZenbeviaAction(string carrierCode, string text, GdsActionEndEnum actionEnd)
			: base(typeof(ActionResultAnswer), actionEnd, "Write ZENBEVIA")
		{
            CarrierCode = carrierCode;
            ForAllMarketingCarriers = false;
            Text = text;
		}

		/// <summary>
		/// Constructor
		/// </summary>
        /// <param name="text"></param>
		/// <param name="actionEnd"></param>
		public GdsWriteZenbeviaAction(string text, GdsActionEndEnum actionEnd)
			: base(typeof(ActionResultAnswer), actionEnd, "Write ZENBEVIA")
		{
			ForAllMarketingCarriers = true;
            Text = text;
		}

		/// <summary>
		/// Carrier code
		/// </summary>
		[DataMember]
		public string CarrierCode { get; set; }

		/// <summary>
		/// Text with template to be filled
		/// </summary>
		[DataMember]
		public string Text{ get; set; }

        /// <summary>
        /// ZENBEVIA text to be written for all marketing carriers
        /// </summary>
        [DataMember]
        public bool ForAllMarketingCarriers { get; set; }

		/// <summary>
		/// Object has the properties
		/// </summary>
		public override bool HasProperties => true;

		/// <summary>
		/// Real execution code, overridden
		/// </summary>
		/// <param name="resultData"></param>
		/// <param name="book"></param>
		/// <param name="session"></param>
        /// <param name="context"></param>
        /// <param name="ct"></param>
		/// <returns></returns>
		protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session,
            DataContext context, CancellationToken ct)
		{
            //Fill all parameters from the Text
            var obj = await resultData.WorkItem.GetAllObjectsAsync(context, ct);
            // The template is filled once and the same text is written for every carrier.
            string text = await Text.FillTemplateStringAsync(context, obj, ct).ConfigureAwait(false);

            // Chosen by the constructor used: the text-only one sets this to true, while the one
            // taking a carrier code sets it to false.
            if (ForAllMarketingCarriers)
            {
                //Write ZENBEVIA for all marketing carriers
                var codes = book?.GetAllFlightSegments(context).Select(s => s.MarketingCarrierCode).Where(x => x != null).Distinct().ToArray();
                // A null booking or one with no marketing carriers falls back to the single "YY"
                // code, and this is recorded in history before writing.
                if (codes is null || !codes.Any())
                {
                    codes = ["YY"]; //"other" ZENBEVIA code
                    HistoryItemWriteZenbeviaActionMarketingCarriersNotFound.Record(context, session);
                }
                // The dry run records the final code list, including the "YY" fallback, and
                // performs no writes.
                if (DryRun)
                {
                    HistoryItemWriteZenbeviaActionDryRun.Record(context, session, codes, text, ActionEnd);
                    return ActionStateEnum.ExecutedDryRun;
                }

                // Collects only the carriers whose write succeeded. These drive both the commit
                // delay and the success record.
                List<string> marCarriers = new();
                foreach (string q in codes)
                {
                    // Each write passes GdsActionEndEnum.None so the PNR is not ended between
                    // carriers. A single End is applied after the loop.
                    var writeResult = await session.WriteZenbeviaAsync(context, book, q, text,
                        GdsActionEndEnum.None /* do not End at this point */, ct, true).ConfigureAwait(false);

                    // A failing carrier is recorded and skipped, so the remaining carriers are
                    // still attempted.
                    if (writeResult.OK)
                        marCarriers.Add(q);
                    else
                        HistoryItemWriteZenbeviaActionError.Record(context, session, q,
                            writeResult.WrittenText ?? text, !(writeResult.ErrorsAndWarnings is { Length: > 0 }) ?
                                session.LastCommandError :
                                String.Join("\r\n", writeResult.ErrorsAndWarnings)
                        );
                }

                GdsSession.GdsFunctionResult end = null;
                // When no carrier was written, the action fails with no commit attempted. The
                // per-carrier errors have already been recorded.
                if (marCarriers.Any())
                {
                    // Commits once for all carriers, only after every write. Any ActionEnd other
                    // than E or ER leaves "end" null and the changes uncommitted.
                    switch (ActionEnd)
                    {
                        case GdsActionEndEnum.E:
                            end = await session.CommitChangesAsync(context, false, ct).ConfigureAwait(false);
                            break;
                        case GdsActionEndEnum.ER:
                            // The delay is derived from the carriers actually written, not from
                            // every code tried, and is clamped below at zero before the
                            // commit-and-reread.
                            int delaySec = GdsPausePolicy.GetTotalDelay(context, marCarriers, GdsOperationType.ZenbeviaWrite);
                            if (delaySec < 0) delaySec = 0;  //A little defence
                            end = await session.CommitAndRereadAsync(context, book, delaySec, ct).ConfigureAwait(false);
                            break;
                    }
                }
                else
                    return ActionStateEnum.FailedWithError;

                if (end is null || end.OK)
                {
                    // At least one carrier was written here. A null "end" means ActionEnd matched
                    // neither E nor ER, so no commit ran and the write alone counts as success.
                    HistoryItemWriteZenbeviaActionOk.Record(context, session, marCarriers.ToArray(), Text, //NB: record "Text", not "text": "text" may be wrong and cause incorrect error message in "ZenbeviaWriteOk"
                        ActionEnd); //Complete PNR regardless to success in "GdsActionEnd" call
                    return ActionStateEnum.ExecutedSuccessfully;
                }
                // The error is recorded under CarrierCode, which the all-carriers constructor
                // never sets. The message falls back to the session's last command error when the
                // commit result carries no errors or warnings.
                HistoryItemWriteZenbeviaActionError.Record(context, session, CarrierCode,
                    Text, !(end.ErrorsAndWarnings is { Length: > 0 }) ?
                        session.LastCommandError :
                        String.Join("\r\n", end.ErrorsAndWarnings)
                );
            }
            else
            {
                //Write ZENBEVIA for single marketing carrier
                if (DryRun)
                {
                    HistoryItemWriteZenbeviaActionDryRun.Record(context, session, CarrierCode, text, ActionEnd);
                    return ActionStateEnum.ExecutedDryRun;
                }
                
                // A single carrier passes ActionEnd straight to the write, so ending happens
                // inside WriteZenbeviaAsync rather than in a separate commit.
                var writeResult = await session.WriteZenbeviaAsync(context, book, CarrierCode, text, 
                    ActionEnd, ct, true).ConfigureAwait(false);

                if (writeResult.OK)
                {
                    // Prefers the text the session reports as written, and falls back to the
                    // unfilled template when none is returned.
                    HistoryItemWriteZenbeviaActionOk.Record(context, session, CarrierCode, writeResult.WrittenText ?? Text,
                        ActionEnd); //Complete PNR regardless to success in "GdsActionEnd" call
                    return ActionStateEnum.ExecutedSuccessfully;
                }

                HistoryItemWriteZenbeviaActionError.Record(context, session, CarrierCode,
                    writeResult.WrittenText ?? text,
                    !(writeResult.ErrorsAndWarnings is { Length: > 0 }) ?
                        session.LastCommandError :
                        String.Join("\r\n", writeResult.ErrorsAndWarnings)
                );
            }

		    // Reached after a single-carrier write fails, or after the all-carriers commit fails
		    // and its error is recorded.
		    return ActionStateEnum.FailedWithError;
		}


        /// <summary>
        /// Collection of supported main types
        /// </summary>
        /// <returns></returns>
        public override Type[] SupportedMainTypes => new [] { 
            typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd)
        };

        /// <summary>
        /// Real execution code for ticket, overridden. Should contain no "DoAnAction"
        /// </summary>
        /// <param name="resultData"></param>
        /// <param name="tkt"></param>
        /// <param name="book"></param>
        /// <param name="session"></param>
        /// <param name="context"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        protected override Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData,
            GdsTicket tkt, GdsBooking book,
            GdsSession session, DataContext context, CancellationToken ct)
        {
            // Ticket input without a booking cannot take an ZENBEVIA. It is recorded with the ticket's
            // PNR and fails without touching the session.
            if (book is null)
            {
                HistoryItemWriteZenbeviaActionNoBook.Record(context, session, tkt.PNR);
                return Task.FromResult(ActionStateEnum.FailedWithError);
            }
            return OnDoWithEndAsync(resultData, book, session, context, ct);
        }

        /// <summary>
        /// Real execution code for EMD, overridden. Should contain no "DoAnAction"
        /// </summary>
        /// <param name="resultData"></param>
        /// <param name="emd"></param>
        /// <param name="book"></param>
        /// <param name="session"></param>
        /// <param name="context"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        protected override Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd,
            GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // Same rule for an EMD: no booking means a recorded failure keyed by the EMD's PNR.
            if (book is null)
            {
                HistoryItemWriteZenbeviaActionNoBook.Record(context, session, emd.Pnr);
                return Task.FromResult(ActionStateEnum.FailedWithError);
            }
            return OnDoWithEndAsync(resultData, book, session, context, ct);
        }
	}
}
