/*
 * Provides the scheme-type behaviour shared by workflow schemes whose main item is a GDS booking,
 * and by derived types, also tickets or EMDs. The operational office (PCC) is resolved from
 * OperationalPcc and OperationalPccSelector, or from the processed object for Eltatra-family GDS
 * types and the "OBJECTPCC" placeholder. That resolved office feeds the description, configuration
 * checks, error-queue office and the GDS restriction set before processing. Check hooks validate
 * the office and sender email domains and collect problems on Error. Run-time hooks revive purged
 * bookings, report fatal stops as incidents or error-queue placements, compute pause targets from
 * booking dates and flush open GDS sessions when an instance run finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;
#region Optional usings
using Newtonsoft.Json;
using BrivoLio.Incidents;
using BelbeRix.Similar;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Incidents;
#endregion

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Common base scheme type for all GDS based schemes
	/// </summary>
	[DataContract]
	public abstract partial class GdsSchemeType : SchemeType
	{

		/// <summary>
		/// GDS this scheme works with. It names the processing class and is written into the check
		/// data. CanProcessMainItem requires a booking of this GDS, and the cross-GDS locator
		/// search excludes this GDS.
		/// </summary>
		[Display(Name = "GDSType", ResourceType = typeof(I18n.GlobalStrings))]
		[Similar]
		[DataMember]
		public GdsEnum GdsType { get; set; }

		/// <summary>
		/// The processing class name is the GdsType enum name, so schemes with equal GdsType report
		/// the same class name.
		/// </summary>
		public override string ProcessingClassName => this.GdsType.ToString();

		/// <summary>
		/// Host part of EmailSettings.SendEmailFrom. It is computed on first use in
		/// OnCheckActionStep and, being static, is shared by every scheme type instance afterwards.
		/// </summary>
		private static string _defaultFrom;

		#region Operational PCC

		/// <summary>
		/// Gets operational (i.e. real, entered by user/deployer) GDS PCC. The method takes care of property OperationalPccSelector and chooses desired method.
		/// </summary>
		/// <param name="processingObject"> </param>
		/// <returns></returns>
		/// <summary>
		/// True when the office is the scheme's own office: the GDS of the scheme and its operational
		/// office (case ignored). Quotes made in any other office are foreign to the scheme.
		/// </summary>
		public bool IsLocalOfficeId(GdsEnum gds, string officeId) =>
			gds == GdsType && !string.IsNullOrWhiteSpace(officeId) &&
			string.Equals(officeId, OperationalPcc, StringComparison.OrdinalIgnoreCase);

		public string GetOperationalPcc(IPersistentObject processingObject = null)
		{
			// Reads the office from the object by its type: a booking's HomePCC, a ticket's PCC or
			// an EMD's Pcc. A null object or any other type gives null.
			var objectPcc = processingObject switch
			{
				GdsBooking book => book.HomePCC,
				GdsTicket ticket => ticket.PCC,
				GdsEmd emd => emd.Pcc,
				_ => null
			};

			// Eltatra-family GDS types ignore OperationalPccSelector and always take the
			// object's office. Without an object they return the "OBJECTPCC" placeholder.
			if (GdsType.IsEltatraGds())
				return objectPcc ?? "OBJECTPCC";

			// Fixed and BackupByObjectPcc both return the configured office here. The
			// BackupByObjectPcc choice only reaches PrepareToProcessingAsync as a flag to
			// SetGdsRestriction. Example: ObjectPcc with a booking whose HomePCC is null returns
			// "OBJECTPCC". An unlisted enum value throws ArgumentOutOfRangeException.
			return this.OperationalPccSelector switch
			{
				OperationalPccSelectorEnum.Fixed => OperationalPcc,
				OperationalPccSelectorEnum.BackupByObjectPcc => OperationalPcc,
				OperationalPccSelectorEnum.ObjectPcc => objectPcc ?? "OBJECTPCC",
				_ => throw new ArgumentOutOfRangeException()
			};
		}

		/// <summary>
		/// Currency of the operational office, upper-cased; empty when the operational PCC is not
		/// fixed by the object ("OBJECTPCC") or the office or its currency is unknown.
		/// </summary>
		public async Task<string> GetOperationalCurrencyAsync(DataContext context, CancellationToken ct, IPersistentObject processingObject = null)
		{
			string operationalPcc = GetOperationalPcc(processingObject);
			// Null or the placeholder means no single office is known, so no office lookup is
			// made.
			if (operationalPcc is null or "OBJECTPCC")
				return string.Empty;

			var operationalOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, operationalPcc, false, ct).ConfigureAwait(false);
			// A missing office or currency falls through the null-conditional chain to the empty
			// string. Example: stored currency "eur" is returned as "EUR".
			return operationalOffice?.Currency?.ToUpperInvariant() ?? string.Empty;
		}

		/// <summary>
		/// Builds text shaped like "Operational &lt;PCC label&gt;: &lt;pcc&gt;, &lt;city&gt;
		/// (&lt;code&gt;). Timezone: &lt;id&gt;". Only parts that resolve are appended, and an
		/// empty string results if no PCC is found.
		/// </summary>
		public override string GetDescription(DataContext context)
		{
			var sb = new StringBuilder();
			var pcc = this.GetOperationalPcc();
			if (pcc != null)
				sb.AppendFormat("Operational {0}: {1}", EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType), pcc);
			// The placeholder has no office record, so only a real PCC is looked up for city and
			// timezone.
			if (pcc != null && pcc != "OBJECTPCC")
			{
				var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, GdsType, pcc, false);
				if (officeInfo != null)
				{
					// Without a resolvable home city, only the city code is appended.
					var place = officeInfo.HomeCity(context);
					if (place != null)
						sb.AppendFormat(", {0} ({1}). Timezone: {2}", place.EnglishName, officeInfo.HomeCityCode, place.GetTimezoneId(context));
					else
						sb.AppendFormat(", ({0})", officeInfo.HomeCityCode);
				}
			}
			return sb.ToString();
		}

		#endregion

		#region HistorySnapshot

        /// <summary>
        /// When set, OnCheckAsync raises SaveHistoryOnSuccess. It also reports an error unless the
        /// concrete type overrides CanUseHistorySnapshot to return true.
        /// </summary>
        [Similar]
        [DataMember]
        public bool UseHistorySnapshot { get; set; }

        /// <summary>
        /// False at this level, so every scheme type that does not override it rejects history
        /// snapshots during checking.
        /// </summary>
        [DataMember]
        public virtual bool CanUseHistorySnapshot => false;

		#endregion

		#region Error handling

		/// <summary>
		/// Error-queue office, used when ErrorQueueUsesHomePcc is off or the booking has neither
		/// home nor creation PCC. When it is null, the operational office for the booking is used.
		/// </summary>
		[Similar]
		[DataMember]
		public string ErrorOfficeId { get; set; }
		[Similar]
		[DataMember]
		public bool ErrorQueueUsesHomePcc { get; set; }
		/// <summary>
		/// Queue number for AlternativeFatalStopNotificationAsync. Null turns that notification off
		/// entirely.
		/// </summary>
		[Similar]
		[DataMember]
		public int? ErrorQueueNumber { get; set; }
		[Similar]
		[DataMember]
		public string ErrorCategoryId { get; set; }
		/// <summary>
		/// Remark template written into the PNR before queueing. A blank value skips the remark.
		/// </summary>
		[Similar]
		[DataMember]
		public string ErrorRemark { get; set; }

		/// <summary>
		/// Resolution order: booking HomePCC, then CreationPcc (both only with
		/// ErrorQueueUsesHomePcc), then ErrorOfficeId, then the operational office for the booking.
		/// Example: flag off, ErrorOfficeId null, selector ObjectPcc and HomePCC null give
		/// "OBJECTPCC". A null booking returns null.
		/// </summary>
		public string GetErrorOfficeId(GdsBooking book)
		{
			if (book == null)
				return null;

			// ?? binds tighter than ?:, so CreationPcc is only a fallback for HomePCC inside the
			// true branch, and the false branch yields null.
			string pcc = ErrorQueueUsesHomePcc ? book.HomePCC ?? book.CreationPcc : null;
			if (pcc == null)
			{
				pcc = ErrorOfficeId ?? GetOperationalPcc(book);
			}
			return pcc;
		}

		#endregion

		#region Gds types

		/// <summary>
		/// Defaults to empty, which OnCheckAsync reports as undeclared for non-Eltatra GDS types.
		/// Serialized to JSON under the name "OperationalPCC".
		/// </summary>
		[Display(Name = "GdsStartStep_OperationalPCC", ResourceType = typeof(I18n.GlobalStrings))]
		[Similar]
		[DataMember]
		[JsonProperty("OperationalPCC")]
		public string OperationalPcc { get; set; } = "";

		/// <summary>
		/// Ignored for Eltatra-family GDS types, which always take the object's office in
		/// GetOperationalPcc.
		/// </summary>
		[Similar]
		[DataMember]
		public OperationalPccSelectorEnum OperationalPccSelector { get; set; }

		#endregion

		#region Id encoding/decoding

		public override string EncodeId(string id, string pcc)
		{
			// No book date is encoded. A null pcc falls back to the configured OperationalPcc, not
			// to the selector-resolved office.
			return GdsBooking.EncodeId(id,
				null,
				this.GdsType,
				pcc ?? this.OperationalPcc);
		}

		public override string GetBaseIdFromFullId(string fullId)
		{
			// Only a full id that parses without error as a GdsBooking id yields its PNR; anything
			// else is logged and gives null. The decoded date, GDS and home PCC are discarded.
			var key = ObjectFabric.ParseFullId(fullId, out Type type, out string error);
			if (string.IsNullOrWhiteSpace(key) || !string.IsNullOrWhiteSpace(error) || type != typeof(GdsBooking))
			{
				Log.ForContext<GdsSchemeType>().Error("FullId {FullId} not GdsBooking or error occured: {Error}", fullId, error);
				return null;
			}
			GdsBooking.DecodeId(key, out string pnr, out DateTime? bookDate, out GdsEnum gdsType, out string homePcc);
			return pnr;
		}

		#endregion

		#region Main attributes

		/// <summary>
		/// GDS PNR parser to text body
		/// </summary>
		[GeneratedRegex(@"\b(?<id>[A-Z0-9]{6})\b", RegexOptions.Multiline)]
		private static partial Regex PlainTextParser();

		/// <summary>
		/// Collects each standalone run of six capital letters or digits. Example: "PNR ABC123 and
		/// XYZ789, ABC123" gives ABC123 and XYZ789. Word boundaries reject longer tokens and
		/// lowercase text never matches; Distinct removes repeats and keeps first-seen order.
		/// </summary>
		public override string[] GetItemsFromPlainText(string text)
		{
			var bag = new List<string>();

			MatchCollection matches = PlainTextParser().Matches(text);

			foreach (Match match in matches)
			{
				if (match.Groups["id"].Success)
					bag.Add(match.Groups["id"].Value);
			}
			return bag.Distinct().ToArray();
		}

		/// <summary>
		/// GdsBooking at this level. The ticket and EMD branches in fatal-stop handling apply only
		/// to derived types that override this.
		/// </summary>
		[DataMember]
		public override Type MainItemType => typeof(GdsBooking);

		#endregion

		#region Email processing and tracking

		/// <summary>
		/// Starts from the client's email list. When the main item is a booking with any chosen
		/// email, that list is replaced by booking emails picked in tiers: actual non-SSR emails,
		/// then actual SSR emails if allowed, then any actual email, then the most recently found
		/// one. The result is trimmed, lower-cased, de-duplicated and joined with ';', or null when
		/// empty.
		/// </summary>
		public override async Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem, bool useSsrForClientEmail, CancellationToken ct)
		{
			var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, useSsrForClientEmail).ConfigureAwait(false);

			string[] bag = client?.Email.SplitToArray() ?? Array.Empty<string>();

			var main = workItem.GetMainItem(context);
			if (main is GdsBooking book)
			{
				var foundEmails = book.Emails?.Where(x => x.IsActual && x.Source != EmailInfoSourceEnum.GdsSsr).ToArray();
				if ((foundEmails == null || !foundEmails.Any()) && useSsrForClientEmail)
					foundEmails = book.Emails?.Where(x => x.IsActual && x.Source.HasFlag(EmailInfoSourceEnum.GdsSsr)).ToArray();
				// Third tier accepts any actual email, SSR ones included; the final SSR filter
				// below still removes them when SSR use is off.
				if (foundEmails == null || !foundEmails.Any())
					foundEmails = book.Emails?.Where(x => x.IsActual).ToArray();
				if (foundEmails == null || !foundEmails.Any())
				{
					// With no actual email, the single most recent email by FoundDate is taken,
					// still honouring the SSR setting. If the booking has none, the client list is
					// kept.
					var last = book.Emails?.Where(x => useSsrForClientEmail || x.Source != EmailInfoSourceEnum.GdsSsr).OrderByDescending(x => x.FoundDate).FirstOrDefault();
					if (last != null)
						bag = new[] { last.Email };
				}
				else
				{
					// Applies the SSR rule to the winning tier. With SSR off, the result can be
					// empty even when the tier was not, and the method then returns null.
					bag = foundEmails.Where(x => useSsrForClientEmail || x.Source != EmailInfoSourceEnum.GdsSsr).Select(x => x.Email).ToArray();
				}
			}

			for (var i = 0; i < bag.Length; i++)
			{
				bag[i] = bag[i].Trim().ToLowerInvariant();
			}

			return bag.Length == 0 ? null : string.Join(";", bag.Distinct());
		}

		public override async Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem, CancellationToken ct)
		{
			// Email of the agency found for the booking. Null when the main item is not a booking
			// or no agency is found.
			var book = await workItem.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
			if (book != null)
			{
				var agent = await TgAgency.GetAgencyForBookingAsync(context, book, ct).ConfigureAwait(false);
				return agent?.Email;
			}
			return null;
		}

		public override async Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
		{
            // A non-booking main item gives null. String concatenation turns a null HomePCC or
            // BookAuthor into an empty part around the slash.
            var book = await workItem.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
            if (book != null)
			{
				// Use HomePcc/BookAuthor as CommonId
				return book.HomePCC + "/" + book.BookAuthor;
			}
			return null;
		}

		public override async Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
		{
			// Always asks for the client with SSR email use enabled, unlike the email lookup,
			// where the caller decides.
			var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, true).ConfigureAwait(false);
			return client?.CultureId;
		}

		#endregion

		#region Checking


		protected override void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
		{
		}

		/// <summary>
		/// Publishes GdsType and the history flags into the check data, then validates the
		/// operational office. The placeholder needs no office check. A blank office is an error
		/// unless the GDS is Eltatra-family. A real office must exist in the office list, not be
		/// auto-created, and pass an availability check. Problems are collected on Error, not
		/// thrown.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			checkData.SetValue(SchemeCheckVariableEnum.GdsType, GdsType);

            checkData.SetFlag(SchemeCheckFlagEnum.ShowHistoryTab, true);
            if (UseHistorySnapshot) checkData.SetFlag(SchemeCheckFlagEnum.SaveHistoryOnSuccess, true);

            // Resolved without an object, so an ObjectPcc selector or an Eltatra GDS yields the
            // placeholder here.
            var pcc = GetOperationalPcc();

			if (pcc == "OBJECTPCC")
			{
			}
			else if (string.IsNullOrWhiteSpace(pcc))
			{
				if (!GdsType.IsEltatraGds())
					Error.AddError(("Operational " + EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType) + " is not declared").Localize());
			}
			else
			{
				// The office must be in the stored office list for this GDS; a record marked
				// auto-created counts as not declared.
				var info = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, pcc, false, ct).ConfigureAwait(false);
				if (info == null)
				{
					Error.AddError($"{EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType)} {pcc} in Scheme settings is not in the list of {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType)}s for {GdsType}.".Localize());
				}
				else if (info.IsAutoCreated)
				{
					Error.AddError($"{EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType)} {pcc} does not declared as operational in the list of {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType)}s for {GdsType}.".Localize());
				}
				else
				{
					// Both a returned availability error and a thrown exception become check
					// errors, so the snapshot check below still runs.
					try
					{
						string checkError = await EVDEFEN.Travel.DataFabric.Gds.GdsSession.CheckOfficeAvailabilityAsync(context, GdsType, pcc, ct).ConfigureAwait(false);
						if (checkError != null)
							Error.AddError($"{EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType)} {pcc} is not accessible.\n{checkError}");
					}
					catch (Exception ex)
					{
						Error.AddError($"Cannot check accessibility of the declared operational {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(GdsType)} {pcc}.\n{ex.Message}");
					}
				}
			}

			if (UseHistorySnapshot && !CanUseHistorySnapshot)
			{
				Error.AddError("This type of scheme cannot use historical snapshots.");
			}
		}

		/// <summary>
		/// Acts only for send-email steps, when a back-office connector exists and sender-domain
		/// checking is on. Accepted domains are the default sender host plus the domains of the
		/// SMTP server chosen by EmailType. A warning is added if any brand email has another host.
		/// </summary>
		protected override void OnCheckActionStep(DataContext context, ActionStep actionStep)
		{
			if (actionStep is SendEmailActionStep sa && BackofficeAppConnector.Default != null && EmailSettings.CheckFromDomains)
			{
				if (_defaultFrom == null)
					_defaultFrom = new MailAddress(EmailSettings.SendEmailFrom).Host;

				List<string> emailDomains = new List<string> { _defaultFrom };
				string smtpEmailType;

				// EmailType is matched by name against server 1's list first, then server 2's;
				// otherwise the main server's domains apply. The chosen label appears in the
				// warning.
				if (EmailSettings.SmtpEmailTypesServer1.Any(x => x == EmailType.ToString()))
				{
					smtpEmailType = "1";
					emailDomains.AddRange(EmailSettings.FromDomainsServer1);
				}
				else if (EmailSettings.SmtpEmailTypesServer2.Any(x => x == EmailType.ToString()))
				{
					smtpEmailType = "2";
					emailDomains.AddRange(EmailSettings.FromDomainsServer2);
				}
				else
				{
					smtpEmailType = "Main";
					emailDomains.AddRange(EmailSettings.FromDomains);
				}

				// The cache hint is switched for the brand search and restored in finally, even if
				// MailAddress throws on a malformed brand email.
				CacheUseHint oldHints = context.CacheUse;
				try
				{
					context.CacheUse = CacheUseHint.KeepAndContinueCache;

					if (ObjectFabric.SearchObjects<BackofficeBrand>(new List<BackendParameter>(), context)
						.Select(x => x.Email)
						.SelectMany(emails => emails.SplitToArray())
						.Any(email => !emailDomains.Contains(new MailAddress(email).Host)))
					{
						Error.AddWarning("Value in \"Send Email Action\" step contains variable but not all brand emails have domain accepted in Settings (Smtp server -\"" + smtpEmailType + "\") ");
					}
				}
				finally
				{
					context.CacheUse = oldHints;
				}

			}
		}

		/// <summary>
		/// Null is refused and non-booking items go to the base rule. A booking qualifies only when
		/// its SyncState is neither NotExists nor New, it belongs to this GDS and it is not purged.
		/// </summary>
		public override bool CanProcessMainItem(DataContext context, IPersistentObject mainItem)
		{
			if (mainItem == null)
				return false;

			if (!(mainItem is GdsBooking book))
			{
				return base.CanProcessMainItem(context, mainItem);
			}

			if (book.SyncState == SyncStateEnum.NotExists || book.SyncState == SyncStateEnum.New)
				return false;

			return book.GdsType == this.GdsType && !book.IsPurged(context);
		}

		#endregion

		#region Obsolette booking revival

		public override async Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
		{
			// Both run requests revive a purged main booking first and then report Ok; the
			// requested start time is not used here.
			await RestorePurgedBookingAsync(context, schemeInstance, ct).ConfigureAwait(false);
			return AsyncMethodResult.Ok;
		}

		public override async Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context, SchemeInstance schemeInstance, DateTime startTime, CancellationToken ct)
		{
			await RestorePurgedBookingAsync(context, schemeInstance, ct).ConfigureAwait(false);
			return AsyncMethodResult.Ok;
		}

		/// <summary>
		/// Backend hints must include removed items so a purged booking can be loaded. Both context
		/// settings are restored in finally. Only a booking for which IsPurged is true is changed
		/// and saved.
		/// </summary>
		private static async Task RestorePurgedBookingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
		{
			CacheUseHint oldHints = context.CacheUse;
			BackendHintEnum contextBackendHints = context.BackendHints;

			try
			{
				context.CacheUse = CacheUseHint.KeepAndContinueCache;
				context.BackendHints = BackendHintEnum.IncludeRemovedItems;

				if (await schemeInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book && book.IsPurged(context))
				{
					book.SetPurgeDate(null, true); // remove purge marker to avoid instant deletion on sync
					await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
				}
			}
			finally
			{
				context.CacheUse = oldHints;
				context.BackendHints = contextBackendHints;
			}
		}

		#endregion

		#region Fatal stop notification

		/// <summary>
		/// Reports the fatal stop as an incident chosen by MainItemType. It returns true when at
		/// least one incident is created. Otherwise, or after a logged exception, it defers to the
		/// base notification.
		/// </summary>
		public override async Task<bool> OnFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, string problem, HistoryEvent fatalHistoryEvent)
		{
			context.AddToken("^IgnoreBusyMarker", false);
			try
			{
				var scheme = await schemeInstance.GetSchemeAsync(context, CancellationToken.None).ConfigureAwait(false);
				var step = schemeInstance.RunningStep;
				string stepType = step?.GetType().Name;
				string stepTitle = step?.Title;

				// A stop during PreRun without a running step is labelled as the pre-run phase. A
				// null problem becomes "Error on "<step title>"".
				if (stepType == null && source == "PreRun")
				{
					stepType = "PreRunPhase";
					stepTitle = "Pre-run phase";
				}


				Incident[] incidents = null;
				if (this.MainItemType == typeof(GdsBooking))
				{
					// Booking incidents get the bare PNR decoded from the main item id, while
					// ticket and EMD incidents receive the full main item id.
					GdsBooking.DecodeId(schemeInstance.MainItemId, out string pnr, out var pnrDate, out var gds, out var homePcc);

					incidents = IncidentFatalStopBooking.ReportIncident(context,
						GdsType,
						scheme,
						schemeInstance,
						stepType ?? string.Empty,
						step?.Id,
						pnr,
						problem ?? ("Error on \"" + stepTitle + "\""),
						fatalHistoryEvent?.Index);
				}
				else if (this.MainItemType == typeof(GdsTicket))
				{
					incidents = IncidentFatalStopTicket.ReportIncident(context,
						GdsType,
						scheme,
						schemeInstance,
						stepType ?? string.Empty,
						step?.Id,
						schemeInstance.MainItemId,
						problem ?? ("Error on \"" + stepTitle + "\""),
						fatalHistoryEvent?.Index);
				}
				else if (this.MainItemType == typeof(GdsEmd))
				{
					incidents = IncidentFatalStopEmd.ReportIncident(context,
						GdsType,
						scheme,
						schemeInstance,
						stepType ?? string.Empty,
						step?.Id,
						schemeInstance.MainItemId,
						problem ?? ("Error on \"" + stepTitle + "\""),
						fatalHistoryEvent?.Index);
				}
				if (incidents?.Length > 0)
				{
					Log.ForContext<GdsSchemeType>().Debug("Incidents {@Indexes} created", incidents.Select(x => x.Index));
					return true;
				}
            }
			catch (Exception e)
			{
				Log.ForContext<GdsSchemeType>().Error(e, "OnFatalStopNotificationAsync: InstanceId:{InstanceId}", schemeInstance.GuidId);
			}
			return await base.OnFatalStopNotificationAsync(context, schemeInstance, source, problem, fatalHistoryEvent).ConfigureAwait(false);
		}

		/// <summary>
		/// Notifies by placing the booking on a GDS queue; it is disabled when ErrorQueueNumber is
		/// null and handles booking schemes only. Steps: find the main item, open a session on the
		/// error office, flush it if it already holds this PNR, load the PNR, optionally write
		/// ErrorRemark, then queue. It returns true only when queueing succeeds, and each failure
		/// is logged and recorded as history.
		/// </summary>
		public override async Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, HistoryEvent fatalHistoryEvent)
		{
			if (ErrorQueueNumber == null)
				return false;

			context.AddToken("^IgnoreBusyMarker", false);
			// Only objects already in the context are searched; a missing item is recorded as
			// history and gives false.
			var mainItem = context.GetObjects(MainItemType)?.FirstOrDefault(x => x.Id == schemeInstance.MainItemId);
			if (mainItem == null)
			{
				Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot find main item {Id}:{TypeName}", schemeInstance.MainItemId, schemeInstance.MainItemTypeName);
				await HistoryItemNoMainItemInContext.RecordAsync(context, "Alternative fatal notification", schemeInstance).ConfigureAwait(false);
				return false;
			}

			var ct = CancellationToken.None;

			if (this.MainItemType == typeof(GdsBooking))
			{
				EVDEFEN.Travel.DataFabric.Gds.GdsSession session = null;
				var book = (GdsBooking)mainItem;
				var pcc = this.GetErrorOfficeId(book);
				try
				{
					var sessionCreationResult = await EVDEFEN.Travel.DataFabric.Gds.GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, pcc, ct, 20000).ConfigureAwait(false);
					if (!sessionCreationResult.Ok)
					{
						Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: SessionData == null");
						await HistoryItemNoGdsSession.RecordAsync(context, "Alternative fatal notification", sessionCreationResult.Error.ErrorMsg, ct).ConfigureAwait(false);
						return false;
					}
					else
					{
						session = sessionCreationResult.Session;
					}

					// A session whose current PNR starts with this PNR is flushed with
					// IgnoreAndFlushAaaAsync before loading. If that flush fails, the method ends
					// with false.
					var deleteCurrentPnr = session.CurrentPNR?.StartsWith(book.PNR) ?? false;
					if (deleteCurrentPnr)
					{
						if (!await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
						{
							Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot ignore. {Error}", session.LastAnalyzedError);
							await HistoryItemIgnoreAndFlushError.RecordAsync(context, session, "Alternative fatal notification", session.LastCommandError, ct).ConfigureAwait(false);
							return false;
						}
					}

					// Loading fails when the call returns false or an analyzed error has a result
					// other than Ok. A null LastAnalyzedError counts as success.
					if (!await session.LoadPnrIntoAaaAsync(context, book.PNR, ct).ConfigureAwait(false) || session.LastAnalyzedError is { ErrorResult: not AnalyzeErrorResultEnum.Ok })
					{
						Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot load booking. {Error}", session.LastAnalyzedError);
						await HistoryItemLoadPnrError.RecordAsync(context, session, "Alternative fatal notification", book.PNR, session.LastCommandError, ct).ConfigureAwait(false);
						return false;
					}

					if (!string.IsNullOrWhiteSpace(ErrorRemark))
					{
						var template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark) { TemplateString = ErrorRemark };
						var remarkAction = new GdsWriteRemarkAction(template, GdsRemarkTypeEnum.General, null, GdsActionEndEnum.ER);
						var remarkActionResult = await remarkAction.DoActionAsync(schemeInstance, context, ct).ConfigureAwait(false);
						// A failed remark is logged and recorded but does not stop queue
						// placement.
						if (remarkActionResult.State != ActionStateEnum.Ok)
						{
							Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot write remark. {Error}", remarkActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
							await HistoryItemWriteRemarkError.RecordAsync(context, session, "Alternative fatal notification", remarkActionResult.ErrorInfo ?? session.LastCommandError, ct).ConfigureAwait(false);
						}
					}
					// The queue target is the same error office used for the session, given as a
					// manual office id, with the queue number as text and the optional category.
					var queueAction = new GdsPlaceToQueueAction(pcc, OfficeIdSourceEnum.Manual, ErrorQueueNumber.ToString(), ErrorCategoryId, null);
					var queueActionResult = await queueAction.DoActionAsync(schemeInstance, context, ct).ConfigureAwait(false);
					if (queueActionResult.State != ActionStateEnum.Ok)
					{
						Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot place to queue. {Error}", queueActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
						await HistoryItemPlaceToQueueError.RecordAsync(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber!.Value, ErrorCategoryId, queueActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
					}
					else
					{
						Log.ForContext<GdsSchemeType>().Information("AlternativeFatalStopNotification: Fatal stop notification is done through queue {Pcc}/{QueueNumber}:{CategoryId}", pcc, ErrorQueueNumber, ErrorCategoryId);
						await HistoryItemFatalStopQueueNotified.RecordAsync(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber.Value, ErrorCategoryId, ct).ConfigureAwait(false);
					}
					return queueActionResult.State == ActionStateEnum.Ok;
				}
				catch (Exception ex)
				{
					// The exception is logged and recorded with office and queue, then control
					// falls through to false. session is still null if session creation itself
					// threw.
					Log.ForContext<GdsSchemeType>().Error(ex, "AlternativeFatalStopNotification");
					await HistoryItemFatalStopQueueNotifyException.RecordAsync(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber!.Value, ErrorCategoryId, ex.Message, ct).ConfigureAwait(false);
				}
			}
			return false;
		}

		#endregion

		public override async Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance)
		{
			// After a run, each GDS session object in the context is flushed with
			// IgnoreAndFlushAaaAsync without cancellation; the results are not checked.
			var gdsSessions = context.GetObjects<EVDEFEN.Travel.DataFabric.Gds.GdsSession>(false);
			if (gdsSessions?.Length > 0)
			{
				foreach (var gdsSession in gdsSessions)
				{
					await gdsSession.IgnoreAndFlushAaaAsync(context, CancellationToken.None).ConfigureAwait(false);
				}
			}
		}

		public override bool CanProcessMainItemFrom(SchemeType schemeType)
		{
			// An item can be taken from another scheme type only when both are GDS schemes with
			// the same GDS and the same main item type.
			return schemeType is GdsSchemeType gds &&
					gds.GdsType == this.GdsType &&
					gds.MainItemType == this.MainItemType;
		}

		#region Toolbox/Upgrade Transition


		public override List<Step> ToolboxSteps
		{
			get
			{
				// Built once with double-checked locking: back-office steps first, when a
				// connector exists, then GdsPrintPnrStep, then the base steps. The list is cached,
				// so a connector set later is not reflected.
				if (_toolboxSteps == null)
				{
					lock (_toolboxLockObject)
					{
						if (_toolboxSteps == null)
						{
							_toolboxSteps = new List<Step>();

							if (BackofficeAppConnector.Default != null)
								_toolboxSteps.AddRange(BackofficeAppConnector.Default.GetWfStepsForBackoffice(this));

							_toolboxSteps.Add(new GdsPrintPnrStep());
							_toolboxSteps.AddRange(base.ToolboxSteps);
						}
					}
				}

				return _toolboxSteps;
			}
		}

		public override Step Upgrade(DataContext context, Step alienStage, out string message)
		{
			message = null;
			// Converts generic start and stop scheme steps into their GDS variants. It copies
			// settings, canvas position and the first exit's target, then rebuilds id and title.
			// Any other step goes to the base upgrade.
			if (alienStage is StepStartSchemeAction ssa)
			{
				var newStep = new StepGdsStartSchemeAction
				{
					SchemeGuid = ssa.SchemeGuid,
					Scheme = ssa.Scheme,
					WakeupImmediately = ssa.WakeupImmediately,
					RestartCompleted = ssa.RestartCompleted,
					StartDelay = ssa.StartDelay,
					X = ssa.X,
					Y = ssa.Y
				};
				newStep.BuildId();
				newStep.Exits[0].NextStepId = ssa.Exits[0].NextStepId;
				newStep.BuildTitle(context, this.Name);

				var ms = Scheme.Get(newStep.SchemeGuid.ToString(), context, true);
				// The message is set only for ticket schemes, whose new start step has extra
				// ticket-filter settings.
				if (ms?.SchemeType.MainItemType == typeof(GdsTicket))
					message = "New step has additional settings for ticket filtering.";
				return newStep;
			}

			if (alienStage is StepStopSchemeAction ssc)
			{
				var newStep = new StepGdsStopSchemeAction
				{
					SchemeGuids = ssc.SchemeGuids,
					Scheme = ssc.Scheme,
					X = ssc.X,
					Y = ssc.Y
				};
				newStep.BuildId();
				// The old single SchemeGuid is merged into SchemeGuids without duplicates.
				// Example: [A] plus A stays [A], while [A] plus B gives [A, B].
				if (ssc.SchemeGuid.HasValue)
					newStep.SchemeGuids = ((newStep.SchemeGuids ?? Array.Empty<Guid>()).Concat(new[] { ssc.SchemeGuid.Value })).Distinct().ToArray();
				newStep.Exits[0].NextStepId = ssc.Exits[0].NextStepId;
				newStep.BuildTitle(context, this.Name);
				return newStep;
			}

			return base.Upgrade(context, alienStage, out message);
		}
		#endregion

		#region Locator check

		/// <summary>
		/// See <see cref="SchemeType.CheckCandidateLocator"/>.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="locator"></param>
		/// <param name="locatorRules"></param>
		/// <returns></returns>
		public override bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules)
		{
			// A '/' in the seventh position cuts the locator to six characters, e.g. "AB12CD/XY"
			// is checked as "AB12CD". The result is true only for exactly six word characters, so
			// lowercase letters, digits and underscore also pass.
			if (locator != null && locator.Length > 6 && locator[6] is '/')
				locator = locator[..6];
			locatorRules = "Reservation locator might be GDS PNR.";
			if (string.IsNullOrWhiteSpace(locator))
				return false;

			return Regex.IsMatch(locator, @"^\w{6}$");
		}

		/// <summary>
		/// See <see cref="SchemeType.CheckLocatorAllowance"/>.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="id"></param>
		/// <param name="locatorRules"></param>
		/// <returns></returns>
		public override bool CheckLocatorAllowance(DataContext context, string id, out string locatorRules)
		{
			// Refuses a PNR found on a synced booking of another GDS, booked within the last year,
			// with a purge date on or before now. It returns true when the id has no PNR, nothing
			// matches, or decoding throws ArgumentException.
			locatorRules = $"Reservation locator might be not processed in not {GdsType} gds schemes.";

			CacheUseHint oldHints = context.CacheUse;
			locatorRules = null;
			context.CacheUse = CacheUseHint.KeepAndContinueCache;
			try
			{
				GdsBooking.DecodeId(id, out string pnr, out DateTime? bookDate, out GdsEnum gdsType, out string homePcc);

				if (string.IsNullOrWhiteSpace(pnr))
					return true;

				// The search returns at most one booking, newest BookDate first, so the message
				// names that booking's GDS.
				var searchParams = new List<BackendParameter>
				{
					new BackendParameter("pnr", pnr),
					new BackendParameter("gds", this.GdsType, BackendParameterCompareEnum.NEQ),
					new BackendParameter("syncstate", SyncStateEnum.Unchanged),
					new BackendParameter("purgedate", DateTime.UtcNow, BackendParameterCompareEnum.LessThanOrEqual),
					new BackendParameter(nameof(GdsBooking.BookDate), DateTime.UtcNow.AddYears(-1), BackendParameterCompareEnum.GreaterThanOrEqual),
					new BackendParameter(nameof(GdsBooking.BookDate), "DESC", BackendParameterCompareEnum.Order),
					new BackendParameter(null, 1, BackendParameterCompareEnum.ResultCount),
				};

				var books = ObjectFabric.SearchObjects<GdsBooking>(searchParams, context);

				// For Eltatra-family schemes, a match from another Eltatra-family GDS is not
				// treated as a conflict.
				if (GdsType.IsEltatraGds())
				{
					books = books.Where(b => !b.GdsType.IsEltatraGds()).ToList();
				}

				if (books.Any())
				{
					locatorRules = "Previously processed in " + (books.FirstOrDefault()?.GdsType.ToString() ?? "Unknown");
					return false;
				}

				return true;
			}
			catch (ArgumentException aex)
			{
				Log.ForContext<GdsSchemeType>().Error(aex, "Error during GdsBooking PNR check in other GDS. Id = {Id}", id);
			}
			finally
			{
				context.CacheUse = oldHints;
			}


			return true;
		}

		#endregion

		#region Scheduler

		public override async Task<DateTime> CalculateNextRunAsync(DataContext context, SchemeInstance instance, PauseFromEnum pauseFrom, TimeSpan delay, CancellationToken ct)
		{
			var mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);
			GdsBooking book;
			// Only bookings are supported; any other main item, or none, throws
			// NotSupportedException.
			switch (mainItem)
			{
				case GdsBooking b:
					book = b;
					break;
				default:
					throw new NotSupportedException($"Unsupported main processing item type {mainItem?.GetType().Name}");
			};

			switch (pauseFrom)
			{
				case PauseFromEnum.ResponseTime:
					// ResponseTime is left to the base scheduler.
					return await base.CalculateNextRunAsync(context, instance, pauseFrom, delay, ct).ConfigureAwait(false);
				case PauseFromEnum.FirstSectorDeparture:
					// Earliest future departure minus delay. Example: departure 10:00 UTC with a
					// two-hour delay gives 08:00. Past segments are skipped, and no future segment
					// is fatal.
					var firstFlight = book.GetAllFlightSegments(context).Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow).MinBy(x => x.GetDepartureDateTimeUtc(context));
					if (firstFlight == null)
						throw new FatalFunctionCallException("PNR", "Unable to determine the first upcoming flight segment.");
					return (await firstFlight.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)).Add(-delay);
				case PauseFromEnum.TicketingTimeLimit:
					var ttl = book.TicketingTimeLimit;
					if (!ttl.HasValue)
						throw new FatalFunctionCallException("PNR", "Ticketing Time Limit (TTL) is undefined for this PNR.");
					// Ticketing time limit minus delay, taken as stored on the booking.
					return (ttl.Value).Add(-delay);
				case PauseFromEnum.LastSectorArrival:
				case PauseFromEnum.LateFeeDate:
					// Both cases take the segment with the latest departure and return its arrival
					// plus delay.
					var lastFlight = book.GetAllFlightSegments(context).MaxBy(x => x.GetDepartureDateTimeUtc(context));
					if (lastFlight == null)
						throw new FatalFunctionCallException("PNR", "Could not identify the last flight segment.");
					return (await lastFlight.GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false)).Add(delay);
				case PauseFromEnum.TicketIssueDate:
					var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
					// Latest issued ticket plus delay. No tickets, or a null issue date, is fatal.
					var last = tickets?.Length > 0 ? tickets.MaxBy(x => x.Issued) : null;
					DateTime? issueDate = last?.Issued?.Add(delay);
					if (issueDate == null)
						throw new FatalFunctionCallException("PNR", "Could not determine the ticket issue date.");
					return issueDate.Value;
				case PauseFromEnum.OriginalSectorDepartureDate:
					// Earliest segment, including past ones, plus delay.
					var firstOg = book.GetAllFlightSegments(context).MinBy(x => x.GetDepartureDateTimeUtc(context));
					if (firstOg == null)
						throw new FatalFunctionCallException("PNR", "Could not determine the original departure date.");
					return (await firstOg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)).Add(delay);
				default:
					throw new ArgumentException($"Unknown value {pauseFrom}", nameof(pauseFrom));
			}
		}

		/// <summary>
		/// Prepares to process. Primarily sets <see cref="DataContext.SetGdsRestriction(string,GdsEnum,string,bool,bool,string[])"/>.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="schemeInstance"></param>
		public override async Task PrepareToProcessingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
		{
			// The instance's stored office takes precedence over the scheme's resolved office.
			string pcc = schemeInstance.OperationalPcc ?? GetOperationalPcc();
			if (schemeInstance.MainItemType == typeof(GdsBooking))
			{
				GdsBooking.DecodeId(schemeInstance.MainItemId, out string pnr, out DateTime? bookDate, out GdsEnum gds, out string homePcc);
				// With Eltatra or the placeholder, the booking's home PCC decoded from the
				// instance id replaces the office. If the id carries no home PCC, the previous
				// value stays, which may be the placeholder.
				if ((GdsType.IsEltatraGds() || pcc == "OBJECTPCC") && !string.IsNullOrWhiteSpace(homePcc))
				{
					pcc = homePcc;
				}
			}

			// Restricts the context to this GDS and office for the main item, passing whether
			// BackupByObjectPcc is selected. A "***" restriction for the same GDS is then
			// appended.
			context.SetGdsRestriction(schemeInstance.MainItemId, GdsType, pcc, false, OperationalPccSelector == OperationalPccSelectorEnum.BackupByObjectPcc);
			context.AppendGdsRestriction("***", GdsType);
			// if session is already exist it has priority
			var gdsSessions = context.GetObjects<EVDEFEN.Travel.DataFabric.Gds.GdsSession>(false);
			foreach (var gdsSession in gdsSessions)
			{
				// Sessions of another GDS, or with IsAAAFull set, keep their office; all others
				// are switched to pcc.
				if (gdsSession.GDSType != GdsType || gdsSession.IsAAAFull)
					continue;
				await gdsSession.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false);
			}
		}

		#endregion
	}
}
