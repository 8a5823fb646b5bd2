/*
 * Builds and manages an Amadeus GDS session on top of the shared session base class.
 * PrepareHeaders produces the SOAP Session, TransactionFlowLink and AMA_SecurityHostedUser headers
 * for each call from the per-session AmadeusSessionData. The headers follow a Start, InSeries, End
 * sequence that the _closeSession and IsStatefull flags drive. The lifecycle overrides (terminate,
 * clear data, commit, PCC switch) set _closeSession and then send an ignore or commit so the next
 * header marks the transaction End. The remaining members run single Amadeus functions: cryptic
 * commands, ticket display and history, PNR retrieval, carrier lookup and the connection check.
 */
using EVDEFEN.API.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Diagnostic;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using webservices.amadeus;
using Task = System.Threading.Tasks.Task;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
	public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
	{
		/// <summary>
		/// Namespace-qualified XML names of the three Amadeus SOAP headers that PrepareHeaders
		/// fills in.
		/// </summary>
		private static readonly XName SoapSecurityHostedUserHeaderXName = (XName) "{http://xml.amadeus.com/2010/06/Security_v1}AMA_SecurityHostedUser";
		private static readonly XName SoapSessionHeaderXName = (XName) "{http://xml.amadeus.com/2010/06/Session_v3}Session";
		private static readonly XName SoapTransactionFlowLinkXName = (XName)"{http://xml.amadeus.com/2010/06/Link_v1}TransactionFlowLink";
		/// <summary>
		/// When set, the next stateful PrepareHeaders call marks the transaction End instead of
		/// InSeries. The terminate, clear-data, commit and PCC-switch paths set it, and
		/// OnSwitchPccAsync resets it.
		/// </summary>
		private bool _closeSession;
		private bool _isStatefull;
		/// <summary>
		/// Security header built once and reused. Each PrepareHeaders call overwrites its PCC and
		/// company name, but it is only handed out when a transaction starts.
		/// </summary>
		private AMA_SecurityHostedUser _amaSecurityHostedUser;

		public override string MineSignature
		{
			get
			{
				// Signature is the first two characters of the shared backend's Username, or an
				// empty string when Username is null.
				return Backend.Username?.Substring(0, 2) ?? "";
			}
		}

		protected override bool OnIsMineSignature(string signature)
		{
			return signature == MineSignature;
		}

		public override bool NeedNewPqAfterVoid => false;
		public override bool PccSwitchByNewSessionCreation => true;
		public bool UseUserName { get; internal set; }

		public static string UserName => AmadeusSettings.AmadeusUserSignature;

		public override string GenerateMessageId()
		{
			// Message id is the Amadeus session id plus the current sequence number, e.g.
			// "ABC[4]". Before any session header exists it falls back to the base SessionId with
			// "[0]".
			return MySessionData?.SessionHeader != null
				? MySessionData.SessionHeader.SessionId + "[" + MySessionData.SessionHeader.SequenceNumber + "]"
				: SessionId + "[0]";
		}

		public bool HasCloseSessionRequest => _closeSession;

		/// <summary>
		/// Must run before each Amadeus call. It advances the session header's sequence number and
		/// decides whether the security header is sent, so calling it twice for one request would
		/// skip a number.
		/// </summary>
		public void PrepareHeaders(
			DataContext context,
			out Session sessionHeader, out TransactionFlowLink transactionFlowLinkTypeHeader,
			out AMA_SecurityHostedUser amaSecurityHostedUser
		)
		{
			if (MySessionData == null) throw new NullReferenceException("MySessionData should not be null on method PrepareHeaders");
			
			// Company names are cached per PCC in _companyNames. An empty string is cached when
			// office info has none, so the office lookup runs once per PCC.
			string companyName = _companyNames.ContainsKey(CurrentPCC) ? _companyNames[CurrentPCC] : null;
			if (companyName == null)
			{
				var use = context.CacheUse;
				try
				{
					// Office info is read with cache use set to Skip. The finally block restores
					// the caller's CacheUse even if the lookup throws.
					context.CacheUse = CacheUseHint.Skip;
					GdsOfficeInfo gdsOfficeInfo = GdsOfficeInfo.GetOfficeInfo(context, GdsEnum.Amadeus, CurrentPCC, false);
					companyName = gdsOfficeInfo?.AmadeusOrganizationId ?? string.Empty;
					
					_companyNames.Add(CurrentPCC, companyName);
				}
				finally
				{
					context.CacheUse = use;
				}
				
			}
			// Blank or missing organisation id for the PCC falls back to the backend-wide
			// OrganizationId.
			if (string.IsNullOrWhiteSpace(companyName)) companyName = Backend.OrganizationId;
			transactionFlowLinkTypeHeader = new TransactionFlowLink
			{
				Consumer = new ConsumerType {UniqueID = SessionId}
			};
			// Receiver is only set once a server id has been stored in the session data, so the
			// server is not named on the first call.
			if(!string.IsNullOrEmpty(MySessionData.ReceiverServerId)) transactionFlowLinkTypeHeader.Receiver = new ReceiverType {ServerID = MySessionData.ReceiverServerId};
			if (_amaSecurityHostedUser != null)
			{
				_amaSecurityHostedUser.UserID.PseudoCityCode = CurrentPCC;
				_amaSecurityHostedUser.UserID.RequestorID = new UniqueID_Type { CompanyName = new CompanyNameType { Value = companyName } } ;
			}
			else
			{
				_amaSecurityHostedUser = new AMA_SecurityHostedUser
				{
					UserID = new AMA_SecurityHostedUserUserID
					{
						AgentDutyCode = "SU",
						POS_Type = "1",
						PseudoCityCode = CurrentPCC,
						RequestorType = "U",
						RequestorID = new UniqueID_Type {CompanyName = new CompanyNameType {Value = companyName}}
					}
				};
			}
			// In stateful mode, a missing session id starts a new transaction and sends the
			// security header. Otherwise the sequence number is incremented, e.g. "3" becomes "4",
			// and the status is InSeries, or End when _closeSession is set. An unparsable number
			// parses as 0 and becomes "1".
			if (IsStatefull)
			{
				if (string.IsNullOrWhiteSpace(MySessionData.SessionHeader?.SessionId))
				{
					MySessionData.SessionHeader = new Session {TransactionStatusCode = "Start"};
					amaSecurityHostedUser = _amaSecurityHostedUser;
				}
				else if (!_closeSession)
				{
					MySessionData.SessionHeader.TransactionStatusCode = "InSeries";
					int.TryParse(MySessionData.SessionHeader.SequenceNumber, out var sequenceNumber);
					sequenceNumber++;
					MySessionData.SessionHeader.SequenceNumber = sequenceNumber.ToString();
					amaSecurityHostedUser = null;
				}
				else
				{
					MySessionData.SessionHeader.TransactionStatusCode = "End";
					int.TryParse(MySessionData.SessionHeader.SequenceNumber, out var sequenceNumber);
					sequenceNumber++;
					MySessionData.SessionHeader.SequenceNumber = sequenceNumber.ToString();
					amaSecurityHostedUser = null;
				}
			}
			else
			{
				// In stateless mode, a header left open by an earlier call, with a status present
				// and not End, is closed with End and the next sequence number. Otherwise the
				// header and receiver are cleared and the call goes out with only the security
				// header.
				if (MySessionData.SessionHeader != null && !string.IsNullOrWhiteSpace(MySessionData.SessionHeader.TransactionStatusCode) && MySessionData.SessionHeader.TransactionStatusCode != "End")
				{
					MySessionData.SessionHeader.TransactionStatusCode = "End";
					int.TryParse(MySessionData.SessionHeader.SequenceNumber, out var sequenceNumber);
					sequenceNumber++;
					MySessionData.SessionHeader.SequenceNumber = sequenceNumber.ToString();
					amaSecurityHostedUser = null;
				}
				else
				{
					MySessionData.SessionHeader = null;
					MySessionData.ReceiverServerId = null;
					amaSecurityHostedUser = _amaSecurityHostedUser;
				}
			}
			sessionHeader = MySessionData.SessionHeader;
		}


		#region Overriding methods and properies, associated with GDS environment

		public override GdsEnum GDSType => GdsEnum.Amadeus;

		/// <summary>
		/// Maximum simultaneously opened sessions count, when current GDS session should be reset for complete closure (not clear PCC only)
		/// </summary>
		public override int MaxAllowedSessions => AmadeusSettings.AmadeusMaxGdsSessionCount;

		/// <summary>
		/// Maximum sessions TTL in connections pool (seconds)
		/// </summary>
		public override TimeSpan MaxPoolTtl => AmadeusSettings.AmadeusCommonPoolTTL;

		/// <summary>
		/// Session time-to-live is fixed at five minutes, not read from settings.
		/// </summary>
		public override TimeSpan SessionTTL => TimeSpan.FromMinutes(5);

		public bool IsStatefull { get => _isStatefull; set => _isStatefull = value; }

		#endregion

		/// <summary>
		///     Gets flag of "Execution in this GDS is disabled globally
		/// </summary>
		public override bool IsGlobalDryRun => AmadeusSettings.GdsDryRunAmadeus;

		protected override void OnBefore(DataContext context, string command)
		{
			// The Debug backend hint switches the session to stateful before a command. Because of
			// the OR-assignment, nothing here switches it back.
			IsStatefull |= context.BackendHints.HasFlag(BackendHintEnum.Debug);
		}

		protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart)
		{
			Log.ForContext<AmadeusSession>().Verbose("{Command} successfully completed. TransactionStatusCode={TransactionStatusCode}", lastCommand,
				MySessionData?.SessionHeader?.TransactionStatusCode);
		}

		protected override void OnAfterError(DataContext context, string lastCommand)
		{
			Log.ForContext<AmadeusSession>().Debug("{Command} completed with error. TransactionStatusCode={TransactionStatusCode} Error:{Error}", LastCommand,
					MySessionData?.SessionHeader?.TransactionStatusCode, LastCommandError);

			// The last error text is matched ordinally against each configured inaccessible-PCC
			// substring. Any hit records an InaccessiblePccProblem for the current PCC.
			if (BrivoLio.Settings.AmadeusSettings.InaccessiblePccErrors.Any(x => LastCommandError.IndexOf(x, StringComparison.Ordinal) >= 0))
			{
				DiscoveredProblem.WriteProblem(context, new InaccessiblePccProblem(GDSType, CurrentPCC, new[] { "Access to the Amadeus office is not possible: " + LastCommandError}, context.BusinessContext));
			}
		}
		/// <summary>
		/// Async twin of OnAfterError with the same logging and problem recording.
		/// </summary>
		protected override async Task OnAfterErrorAsync(DataContext context, string lastCommand)
		{
			Log.ForContext<AmadeusSession>().Debug( "{Command} completed with error. TransactionStatusCode={TransactionStatusCode} Error:{Error}", LastCommand,
			                                        MySessionData?.SessionHeader?.TransactionStatusCode, LastCommandError);

			if (BrivoLio.Settings.AmadeusSettings.InaccessiblePccErrors.Any(x => LastCommandError.IndexOf(x, StringComparison.Ordinal) >= 0))
			{
				await DiscoveredProblem.WriteProblemAsync(context, new InaccessiblePccProblem(GDSType, CurrentPCC, ["Access to the Amadeus office is not possible: " + LastCommandError], context.BusinessContext), CancellationToken.None).ConfigureAwait(false);
			}
		}

		protected override async Task<bool> OnCheckConnectionAsync(DataContext context, CancellationToken ct, TimeSpan? requiredSessionIdleTime = null)
		{
			// A session with no data, already closed, or whose PCC is blank or shorter than five
			// characters is reported as not connected without sending anything.
			if (SessionData == null || IsClosed || string.IsNullOrWhiteSpace(CurrentPCC) || CurrentPCC.Length < 5) return false;
			try
			{
				// Sends the cryptic "PV" command. Only an answer containing "PV OFFICE PROFILE"
				// counts as a live connection.
				Command_CrypticFunction func = new Command_CrypticFunction(this,"PV",GdsFunctionTypeEnum.Info) { RequiredSessionIdleTime = requiredSessionIdleTime };
				var answer = await func.CallAsync(context, ct).ConfigureAwait(false);
				if (answer?.Contains("PV OFFICE PROFILE", StringComparison.Ordinal) ?? false) return true;
				// A Terminate error is recorded only if the call itself left no error, so an error
				// set during the call is not overwritten.
				if (string.IsNullOrEmpty(LastErrorCommand))
				{
					AnalyzeErrorResult result = AnalyzeErrorResult.Terminate(answer ?? "No answer", null, null);
					SetLastCommandError("PV", result);
				}
			}
			catch (OperationCanceledException)
			{
				// Cancellation returns false without recording an error, unlike other exceptions.
				return false;
			}
			catch (Exception exception)
			{
				_logger.Warning(exception, "Cannot get office info for {OfficeId}", CurrentPCC);
				AnalyzeErrorResult result = AnalyzeErrorResult.Terminate(exception.Message, null, null);
				SetLastCommandError("PV", result);
			}
			return false;
		}

		

		#region Session data encapsulation

		/// <summary>
		/// Null when SessionData is absent or is not Amadeus session data; PrepareHeaders throws in
		/// that case.
		/// </summary>
		private AmadeusSessionData MySessionData => SessionData as AmadeusSessionData;

		protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
		{
			return new AmadeusSessionData(this, conversationId, initialPcc, contextId);
		}

		protected override GdsSessionData DeserializeSessionData(string data)
		{
			return AmadeusSessionData.Deserialize(this, data);
		}

		#endregion

		/// <summary>
		/// Sends the ignore (IG) command and, on success, runs AaaEmpty. A closed session counts as
		/// success without a call.
		/// </summary>
		private bool Call_IG(DataContext context)
		{
			if (IsClosed) return true;
			PNR_AddMultiElements_Ignore func = new PNR_AddMultiElements_Ignore(this);
			bool ret = func.Ignore(context);
			if (ret) AaaEmpty(context);
			return ret;
		}
		private async Task<bool> Call_IGAsync(DataContext context, CancellationToken ct)
		{
			if (IsClosed) return true;
			PNR_AddMultiElements_Ignore func = new PNR_AddMultiElements_Ignore(this);
			var ret = await func.IgnoreAsync(context, ct).ConfigureAwait(false);
			if (ret) await AaaEmptyAsync(context).ConfigureAwait(false);
			return ret;
		}

		/// <summary>
		/// True once Amadeus has returned a session id into the session header.
		/// </summary>
		public bool InSession => !string.IsNullOrWhiteSpace(MySessionData?.SessionHeader?.SessionId);

		protected override bool OnTerminate(DataContext context, bool clearConnection)
		{
			Log.ForContext<AmadeusSession>().Debug("OnTerminate() SessionId={SessionId} InSession={InSession}", SessionId, InSession);
			// Only a live session with clearConnection set is closed. _closeSession is raised
			// first so the ignore call's headers carry End.
			if (InSession & clearConnection)
			{
				_closeSession = true;
				return Call_IG(context);
			}

			return true;
		}

		/// <summary>
		/// Async twin of OnTerminate.
		/// </summary>
		protected override async Task<bool> OnTerminateAsync(DataContext context, bool clearConnection)
		{
			Log.ForContext<AmadeusSession>().Debug("OnTerminateAsync() SessionId={SessionId} InSession={InSession}", SessionId, InSession);
			if (InSession & clearConnection)
			{
				_closeSession = true;
				return await Call_IGAsync(context, CancellationToken.None).ConfigureAwait(false);
			}

			return true;
		}

		protected override bool OnClearData(DataContext context)
		{
			Log.ForContext<AmadeusSession>().Debug("OnClearData() SessionId={SessionId} InSession={InSession}", SessionId, InSession);
			// Clearing data sends an ignore only when in session: always during a PCC switch,
			// where the transaction is also closed, otherwise only if the AAA area is full, a
			// close is pending, or there are changes.
			if (InSession)
			{
				// Нужно закрывать именно при PccSwitching для Амадеуса
				if(PccSwitchingInProgress)
				{
					_closeSession = true;
					return Call_IG(context);
				}
				if (IsAAAFull || _closeSession || IsDirty)
					return Call_IG(context);
			}

			return true;
		}

		/// <summary>
		/// Async twin of OnClearData. Outside a PCC switch it also requires IsReady before sending
		/// the ignore.
		/// </summary>
		protected override Task<bool> OnClearDataAsync(DataContext context)
		{
			Log.ForContext<AmadeusSession>().Debug("OnClearDataAsync() SessionId={SessionId} InSession={InSession} PccSwitchingInProgress={PccSwitchingInProgress}", SessionId, InSession, PccSwitchingInProgress);
			if (InSession)
			{
				// Нужно закрывать именно при PccSwitching для Амадеуса
				if(PccSwitchingInProgress)
				{
					_closeSession = true;
					return Call_IGAsync(context, CancellationToken.None);
				}

				if (IsReady && (IsAAAFull || _closeSession || IsDirty))
					return Call_IGAsync(context, CancellationToken.None);
			}

			return Task.FromResult(true);
		}

		protected override bool OnCreateSession(DataContext context)
		{
			Log.ForContext<AmadeusSession>().Debug("OnCreateSession");
			// Marks that the user name should be used; no Amadeus call is made here, since the
			// session itself is opened by the first PrepareHeaders with status Start.
			UseUserName = true;
			return true;
		}
		protected override Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct)
		{
			Log.ForContext<AmadeusSession>().Debug( "OnCreateSessionAsync");
			UseUserName = true;
			return Task.FromResult(true);
		}

		protected override GdsErrorBanSetting[] BanSwitchPccResponses => AmadeusSettings.BanSwitchPccResponses;

		/// <summary>
		/// A PCC switch ends the current Amadeus session and creates fresh session data with a new
		/// conversation id. The next call therefore starts a new transaction under the new PCC,
		/// matching PccSwitchByNewSessionCreation.
		/// </summary>
		protected override async Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
		{
			Log.ForContext<AmadeusSession>().Debug("OnSwitchPCCAsync({Pcc}) InSession={InSession}", pcc, InSession);
			await TerminateAsync(context, true).ConfigureAwait(false);
			SessionData = CreateSessionData(GenerateConversationId(), pcc, context.ContextId);
			// Flags are reset after TerminateAsync so the new session is neither terminated nor
			// pending close.
			_terminated = false;
			_closeSession = false;
			EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemGdsSessionCreated.Record(context, this);
			return true;
		}

		/// <summary>
		/// Mandatory commands are not supported for this session type; both sync and async versions
		/// throw.
		/// </summary>
		protected override bool OnCallMandatoryCommand(DataContext context)
		{
			throw new NotSupportedException();
		}

		protected override Task<bool> OnCallMandatoryCommandAsync(DataContext context)
		{
			throw new NotSupportedException();
		}

		#region Call amadeus functions

		private static AmadeusBackend BackendInit()
		{
			// Backend is found by case-insensitive name "Amadeus". First throws if none exists,
			// and the ApplicationException covers a match that is not an AmadeusBackend.
			var backend = ObjectFabric.Backends.First(b => string.Equals("Amadeus", b.Name, StringComparison.OrdinalIgnoreCase)) as AmadeusBackend;
			return backend ?? throw new ApplicationException("Cannot get backend with name \"Amadeus\"");
		}

		/// <summary>
		/// Resolved once on first access and shared by all sessions. With the default Lazy mode, an
		/// exception from BackendInit is cached and rethrown on later accesses.
		/// </summary>
		private static readonly Lazy<AmadeusBackend> _lazyBackend = new Lazy<AmadeusBackend>(BackendInit);
		public static AmadeusBackend Backend => _lazyBackend.Value;

		private IGdsPricing _lastPricing;
		private DateTime _lastPricingTime;
		private string _ticketPrinterCountryCode;

		public string DecodeCarrierCode(DataContext context, string carrierCode)
		{
			// Blank codes return null without a GDS call. Otherwise the raw cryptic "DNA" reply
			// text is returned undecoded.
			if (string.IsNullOrWhiteSpace(carrierCode)) return null;
			var func = new Command_CrypticFunction(this, "DNA"+carrierCode, GdsFunctionTypeEnum.Info);
			return func.Call(context);
		}
		public Task<string> DecodeCarrierCodeAsync(DataContext context, string carrierCode, CancellationToken ct)
		{
			if (string.IsNullOrWhiteSpace(carrierCode)) return Task.FromResult<string>(null);
			var func = new Command_CrypticFunction(this, "DNA" + carrierCode, GdsFunctionTypeEnum.Info);
			return func.CallAsync(context, ct);
		}

		private Task<string> FindCarrierByNameInAmadeusAsync(DataContext context, string name, CancellationToken ct)
		{
			var func = new Command_CrypticFunction(this, "DNA" + name, GdsFunctionTypeEnum.Info);
			return func.CallAsync(context, ct);
		}

		/// <summary>
		/// Stop-listed names return null. The local carrier store is tried first, and the GDS is
		/// queried only if that fails and the session is still open.
		/// </summary>
		public async Task<Carrier> FindCarrierByNameAsync(DataContext context, string name, CancellationToken ct)
		{
			if (Carrier.IsNameInStopList(name)) return null;
			var carrier = await Carrier.FindByNameAsync(context, name, ct, GdsEnum.Amadeus).ConfigureAwait(false);
			if (carrier == null && !IsClosed)
			{
				var answer = await FindCarrierByNameInAmadeusAsync(context, name, ct).ConfigureAwait(false);
				if (!string.IsNullOrWhiteSpace(answer))
				{
					// The reply is parsed with the backend's carrier regex, reading groups code,
					// name and digit. An unknown code creates a new carrier, a known one only gets
					// its Amadeus name updated, and either way it is saved.
					var m = AmadeusBackend.DecodeCarrierRegex().Match(answer);
					if (m.Success)
					{
						var code = m.Groups["code"].Value;
						name = m.Groups["name"].Value;
						carrier = await Carrier.GetCarrierAsync(code, context, ct).ConfigureAwait(false);
						if (carrier == null) carrier = new Carrier(true) {Code = code, DigitCode = int.Parse(m.Groups["digit"].Value), Name = name}; 
						else
						{
							carrier.AmadeusName = name;
						}
						await carrier.SaveAsync(context, false, ct).ConfigureAwait(false);
					}
				}
			}
			return carrier;
		}

		public Task<Ticket_ProcessETicketReply_DisplayReply> GetTicketAsync(DataContext context, string ticketNo, CancellationToken ct)
		{
			var func = new Ticket_ProcessETicketFunction(this);
			return func.DisplayAsync(context, ticketNo, ct);
		}

		public Task<Ticket_ProcessEDocReply> GetTicketDocAsync(DataContext context, string ticketNo, CancellationToken ct)
		{
			var func = new Ticket_ProcessEDocFunction(this);
			return func.DisplayAsync(context, ticketNo, ct);
		}

		public Task<Ticket_ProcessEDocReply> GetTicketEmdAsync(DataContext context, string emdNo, CancellationToken ct)
		{
			var func = new Ticket_ProcessEDocFunction(this);
			return func.DisplayEmdAsync(context, emdNo, ct);
		}

		/// <summary>
		/// CheckAgent is added to the backend hints only for the history call. The finally block
		/// restores the caller's hints.
		/// </summary>
		public async Task<Ticket_ProcessETicketReply> GetTicketHistoryAsync(DataContext context, string ticketNo, CancellationToken ct)
		{
			var hints = context.BackendHints;
			try
			{
				context.BackendHints |= BackendHintEnum.CheckAgent;
				var func = new Ticket_ProcessETicketFunction(this);
				return await func.HistoryAsync(context, ticketNo, ct).ConfigureAwait(false);
			}
			finally
			{
				context.BackendHints = hints;
			}
		}

		private PNR_Reply6 GetBooking(DataContext context, string pnr)
		{
			var func = new PNR_RetrieveFunction(this);
			return func.Retrieve(context, pnr);
		}

		private Task<PNR_Reply6> GetBookingAsync(DataContext context, string pnr, CancellationToken ct)
		{
			var func = new PNR_RetrieveFunction(this);
			return func.RetrieveAsync(context, pnr, ct);
		}

		#endregion



		#region Private members

		/// <summary>
		/// Patterns from settings are compiled case-insensitively on first access.
		/// </summary>
		private static readonly Lazy<Regex[]> _lazyAmadeusBlacklistCarrierRegexes = new Lazy<Regex[]>(() => AmadeusSettings.AmadeusBlacklistCarrierProblemMairRegex
			.Select(s => new Regex(s, RegexOptions.Compiled | RegexOptions.IgnoreCase)).ToArray());


		#endregion


		#region PNR saving/commit


		protected override GdsSession.GdsFunctionResult OnCommitChanges(DataContext context, bool closeSession)
		{
			Log.ForContext<AmadeusSession>().Verbose("CommitChanges(closeSession={CloseSession}) SessionId={SessionId} InSession={InSession}", closeSession, SessionId, InSession);
			// Dry-run contexts never commit and get a result carrying only the message.
			if (context.IsDryRun)
			{
				Serilog.Log.ForContext<AmadeusSession>().Warning("Test mode. Cannot make OnCommitChanges");
				return new GdsSession.GdsFunctionResult("Test mode. Cannot make OnCommitChanges");
			}
			// A requested close only takes effect when a session is live. It is OR-ed in, so an
			// earlier pending close is kept.
			_closeSession |= closeSession && InSession;
			bool committed;
			if (IsDirty)
			{
				var func = new PNR_AddMultiElements_Commit(this);
				committed = func.Commit(context);
				// If the commit fails and the function reports a missing ticketing element, a TK
				// OK element is written. A non-null reply then counts as committed.
				if (!committed && func.NeedTkElement)
				{
					var ticketElement = new PNR_AddMultiElements_TicketElement(this, GdsActionEndEnum.Ok);
					committed = ticketElement.WriteTkOk(context) != null;
				}
				// AaaEmpty runs after a commit attempt whether or not it succeeded.
				AaaEmpty(context);
				return new GdsSession.GdsFunctionResult(committed, committed, committed, false, null, null);
			}
			// Nothing was changed, so the result reports success without a commit.
			return new GdsSession.GdsFunctionResult(true, true, false, false, null, null);
		}

		/// <summary>
		/// Async twin of OnCommitChanges with the same dry-run, close and TK fallback rules.
		/// </summary>
		protected override async Task<GdsSession.GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
		{
			Log.ForContext<AmadeusSession>().Verbose("CommitChanges(closeSession={CloseSession}) SessionId={SessionId} InSession={InSession}", closeSession, SessionId, InSession);
			if (context.IsDryRun)
			{
				Serilog.Log.ForContext<AmadeusSession>().Warning("Test mode. Cannot make OnCommitChanges");
				return new GdsSession.GdsFunctionResult("Test mode. Cannot make OnCommitChanges");
			}
			_closeSession |= closeSession && InSession;
			bool committed;
			if (IsDirty)
			{
				var func = new PNR_AddMultiElements_Commit( this);
				committed = await func.CommitAsync(context, ct).ConfigureAwait(false);
				if (!committed && func.NeedTkElement)
				{
					var ticketElement = new PNR_AddMultiElements_TicketElement(this, GdsActionEndEnum.Ok);
					committed = await ticketElement.WriteTkOkAsync(context, ct).ConfigureAwait(false) != null;
				}
				await AaaEmptyAsync(context).ConfigureAwait(false);
				return new GdsSession.GdsFunctionResult(committed, committed, committed, false, null, null);
			}
			else return new GdsSession.GdsFunctionResult(true, true, false, false, null, null);
		}

		#endregion

		/// <summary>
		/// Segment statuses accepted as OK: confirmed and waiting.
		/// </summary>
		public static readonly string[] OkSegmentStatuses = [AmadeusOptions.CONFIRMED, AmadeusOptions.WAITING];

		protected override async Task<(bool?, string)> OnNoBrokenConnectionsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct)
		{
			var func = new CommandCrypticDmiFunction(this);
			// Segment numbers are sorted and deduplicated, e.g. 3,1,3 becomes 1,3. A null or empty
			// list is only logged and still passed to the check.
			var segmentNumbers = segments?.Select(x => x.SegmentNumber).OrderBy(x => x).Distinct().ToArray();
			if(segmentNumbers is not { Length: > 0 }) Log.ForContext<AmadeusSession>().Debug("OnNoBrokenConnectionsAsync: No segments to use in check");
			else Log.ForContext<AmadeusSession>().Debug("OnNoBrokenConnectionsAsync: Check for segment numbers: {SegmentNumbers}", string.Join(",", segmentNumbers.Select(x=>x.ToString())));
			return await func.CheckAsync(context, segmentNumbers, ct).ConfigureAwait(false);
		}

		#region Voided/refund tickets

		/// <summary>
		/// Single-letter ticket code and type sets, grouped by the status their names give.
		/// </summary>
		private static readonly List<string> _voidedTicketsCodes = ["J", "I", "D"];
		private static readonly List<string> _voidedTicketsTypes = ["J", "I"];
		private static readonly List<string> _refundedTicketsCodes = ["Q", "O", "A"];
		private static readonly List<string> _refundedTicketsTypes = ["Q", "O"];
		private static readonly List<string> _exchangedTicketsCodes = ["E"];
		private static readonly List<string> _interestRefundTicketsTypes = ["N", "U", "P"];

		#endregion
		#region Logging
		/// <summary>
		/// Single-space separator array held as a static field.
		/// </summary>
		private static readonly char[] separator = [' '];

		#endregion
	}
}
