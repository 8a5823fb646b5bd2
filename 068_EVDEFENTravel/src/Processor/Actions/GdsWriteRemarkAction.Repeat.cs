using System.Runtime.Serialization;
using BrivoLio;
using BrivoLio.Logical.Interfaces;
using BrivoLio.Settings;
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
	/// GdsWriteRemark: Add one or many remarks of a specific type in PNR
	/// Text available for template: variables of namespace "TravelWorkItem"
	/// </summary>
	public class GdsWriteRemarkAction: GdsActionWithEndBase
    {
		/// <summary>
		/// Constructor
		/// </summary>
		public GdsWriteRemarkAction()
			: base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Write remark")
		{
			// The default is a general remark with no category, using a template bound to the
			// GdsRemark variable group.
			Template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark);
            RemarkType = GdsRemarkTypeEnum.General;
            RemarkCategory = null;
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="template">Text with template to be filled</param>
        /// <param name="remarkType">Remark type</param>
        /// <param name="remarkCategory">Remark category</param>
        /// <param name="actionEnd"></param>
		public GdsWriteRemarkAction(PlainTextTemplate template, GdsRemarkTypeEnum remarkType, string remarkCategory,
            GdsActionEndEnum actionEnd)
			: base(typeof(ActionResultAnswer), actionEnd, "Write remark")
		{
			Template = template;
            RemarkType = remarkType;
            RemarkCategory = remarkCategory;
        }

		/// <summary>
		/// Text with template to be filled
		/// </summary>
		[DataMember]
		public PlainTextTemplate Template { get; set; }

        /// <summary>
        /// Remark type, one of G, I, N, F, H
        /// </summary>
		[DataMember]
        public GdsRemarkTypeEnum RemarkType { get; set; }

        /// <summary>
        /// Reamrk category (2-3 alphanumeric chars after G, I, N, F, H)
        /// </summary>
		[DataMember]
        public string RemarkCategory { get; set; }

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
            var item = resultData.WorkItem;
            string culture = GlobalSettings.BackofficeCultureId;
            string remarkText;
            // The template is filled under the back-office culture, so numbers and dates are
            // formatted the same way regardless of the calling thread's culture.
            using (new CultureDomain(culture, culture))
            {
                //"RemarkText" is formed in "Write remark" actions, but given context variable can be rewritten if needed in further actions or emails
                context["RemarkText"] = true; //"True": Special "Remark" mode for Nested "ITinerary" objects, for example
                // The "RemarkText" flag must be set before the template is prepared, so nested
                // objects render in remark mode during filling.
                remarkText = await Template.PrepareTextAsync(context,
                    await item.GetAllObjectsAsync(context, ct),
                    ct
                ).ConfigureAwait(false);
            }

            // Each non-empty line becomes one remark of the configured type and category. For
            // example, "A\n\n B" yields two remarks.
            var remarkLines = remarkText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
            // Whitespace-only lines are dropped as well. A RemarkType outside the listed values
            // throws instead of writing anything.
            var remarks = remarkLines.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => RemarkType switch
                {
                    GdsRemarkTypeEnum.Unknown => GdsRemark.Unknown(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.General => GdsRemark.Basic(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.Historical => GdsRemark.Historical(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.Confidential => GdsRemark.Confidential(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.Alpha => GdsRemark.Alpha(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.Invoice => GdsRemark.Invoice(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.Itinerary => GdsRemark.Itinerary(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.MiniItinerary => GdsRemark.MiniItinerary(null, null, x, RemarkCategory),
                    GdsRemarkTypeEnum.ItineraryAndInvoice => GdsRemark.ItineraryAndInvoice(null, null, x, RemarkCategory),
                    _ => throw new ArgumentOutOfRangeException()
                }
            ).ToArray();

            // When the filled template produces no lines, nothing is written. The raw template
            // string is recorded, and the action fails.
            if (remarks.Length > 0)
            {
                // The dry run records the per-remark texts after splitting, not the whole filled
                // text.
                if (DryRun)
                {
                    HistoryItemWriteRemarkActionDryRun.Record(context, session, remarks.Select(x => x.Text).ToArray());
                    return ActionStateEnum.ExecutedDryRun;
                }

                // All remarks go out in one call, with ActionEnd applied there.
                var writeResult = await session.WriteRemarkAsync(context, book, remarks, ActionEnd, ct).ConfigureAwait(false);

                if (writeResult.OK)
                {
                    HistoryItemWriteRemarkActionOk.Record(context, session, writeResult.WrittenText ?? remarkText, ActionEnd); //Complete PNR regardless to success in "GdsActionEnd" call
                    return ActionStateEnum.ExecutedSuccessfully;
                }
                // On failure the full filled text is recorded, with the session's last command
                // error used when the result lists no errors or warnings.
                HistoryItemWriteRemarkActionError.Record(context, session, remarkText,
                    !(writeResult.ErrorsAndWarnings is { Length: > 0 }) ?
                        session.LastCommandError :
                        String.Join("\r\n", writeResult.ErrorsAndWarnings)
                    );
            }
            else
            {
                HistoryItemWriteRemarkActionEmpty.Record(context, session, Template?.TemplateString);
            }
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
            // A ticket with no booking is recorded by its PNR and fails without any session call.
            if (book is null)
            {
                HistoryItemWriteRemarkActionNoBook.Record(context, session, tkt.PNR);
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
            // An EMD with no booking is handled the same way, keyed by the EMD's PNR.
            if (book is null)
            {
                HistoryItemWriteRemarkActionNoBook.Record(context, session, emd.Pnr);
                return Task.FromResult(ActionStateEnum.FailedWithError);
            }
            return OnDoWithEndAsync(resultData, book, session, context, ct);
        }
	}
}
