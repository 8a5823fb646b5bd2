/*
 * Adds Sabre-specific behaviour to a generic GDS function base. It builds the SOAP message header
 * from the session and clears per-call state before each run. It also supplies the response-text
 * lists that the base class uses to decide whether a host reply means stop, repeat, delay,
 * postpone or freeze. Most of these lists come straight from SabreSettings. The special-command
 * table is built in code, so that certain host prompts send a corrective command before the
 * request is repeated or processing ends. The static helpers at the end flatten the nested result
 * records of several Sabre response schemas into newline-joined text, and ToString uses
 * LastSabreCommand for logs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    /// <summary>
    /// TAnswer must be a reference type with a parameterless constructor. Both constructors accept
    /// only a SabreSession, which the header builder and several symptom reactions read back
    /// through SabreGdsSession.
    /// </summary>
    public abstract class SabreFunctionBase<TAnswer>
        : GdsFunctionBase<TAnswer>
        where TAnswer : class, new()
    {
        /// <summary>
        /// Use this overload when the SOAP service name differs from the action name; both names
        /// and the session go unchanged to the base.
        /// </summary>
        protected SabreFunctionBase(string functionName, string soapActionName, string soapServiceName, GdsFunctionTypeEnum functionType, SabreSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.All)
            : base(functionName, soapActionName, soapServiceName, functionType, session, bookChangedPart)
        {
        }

        /// <summary>
        /// Passes soapActionName as both the action and the service name. A function built with
        /// action "X" therefore gets a header whose Action is "X" and whose Service value is also
        /// "X".
        /// </summary>
        protected SabreFunctionBase(string functionName, string soapActionName, GdsFunctionTypeEnum functionType, SabreSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.All)
            : base(functionName, soapActionName, soapActionName, functionType, session, bookChangedPart)
        {
        }

        /// <summary>
        /// Command text last sent by this function. OnBefore clears it on every run, so ToString
        /// never reports a command left over from an earlier execution.
        /// </summary>
        public string LastSabreCommand
        {
            get;
            protected set;
        }

        /// <summary>
        /// The cast succeeds for sessions supplied through these constructors, since both take only
        /// a SabreSession.
        /// </summary>
        protected SabreSession SabreGdsSession => ((SabreSession)_session);

        /// <summary>
        /// Builds a fresh header for each request. ConversationId and CPAId come from the session,
        /// From is the backend client URL, To is the fixed Sabre web services host, and Service
        /// carries the service name with type "sabreXML". A new message id and a current UTC
        /// timestamp are made on each call, so a header should not be reused for a second request.
        /// </summary>
        public MessageHeader GetMessageHeader()
        {
            var messageHeader = new MessageHeader();
            messageHeader.Action = _soapActionName;
            messageHeader.ConversationId = SabreGdsSession.SessionId;
            // Backend is read through the SabreSession type rather than this instance, so every
            // session puts the same client URL into From.
            messageHeader.From = new From {PartyId = new[] {new PartyId {Value = SabreSession.Backend.ClientUrl}}};
            messageHeader.To = new To() {PartyId = new[] {new PartyId {Value = "webservices.sabre.com"}}};
            messageHeader.CPAId = SabreGdsSession.IPCC;
            messageHeader.Service = new Service2 {type = "sabreXML", Value = _soapServiceName};
            // Both the message id and the timestamp text are produced by the session. The
            // timestamp uses the time at the moment of the call, not the time the function was
            // created.
            messageHeader.MessageData = new MessageData()
            {
                MessageId = SabreGdsSession.GenerateMessageId(),
                Timestamp = SabreGdsSession.DateTimeAsTimestampString(DateTime.UtcNow)
            };
            return messageHeader;
        }

        /// <summary>
        /// Runs before each execution and returns the base result, so the base can still cancel the
        /// run. Clearing HistoryRs for every function type except Parsing lets a parsing function
        /// read the history that the previous call left in the session, while any other type starts
        /// without it.
        /// </summary>
        protected override bool OnBefore()
        {
            LastSabreCommand = null;
            if (FunctionType != GdsFunctionTypeEnum.Parsing) SabreGdsSession.HistoryRs = null;
            return base.OnBefore();
        }

        /// <summary>
        /// The repeat limit comes from settings. Together with RepeatInterval and
        /// LargeRepeatInterval below, it bounds how often and how far apart the base retries a
        /// request.
        /// </summary>
        protected override int MaxRepeatCount => SabreSettings.SabreResponsesRepeats;

        protected override GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses
        {
            get
            {
                // Double-checked locking. The volatile field lets the first check run without the
                // lock, and the second check under the lock stops two threads from both building
                // the array. The field belongs to each function instance, so each instance builds
                // its own copy once and its symptoms act on that instance and its session.
                if (_specialCommandBuiltInResponses != null) return _specialCommandBuiltInResponses;
                lock (InitLock)
                {
                    if (_specialCommandBuiltInResponses != null) return _specialCommandBuiltInResponses;
                    // Each symptom pairs host texts with a reaction. RepeatWithoutError sends the
                    // corrective command and then repeats the request without counting it as an
                    // error. Stop and PreStopAllTogether send the command and end processing. The
                    // array is built on first use and then reused for every later call on this
                    // function instance.
                    _specialCommandBuiltInResponses = new[]
                    {
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "ET REQUIRED" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // This is the only entry that wraps its command in a
                                        // one-element IAdditionalGdsCommand array; every other
                                        // entry passes a single command object.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Warn,
                                            new IAdditionalGdsCommand[] { new EtCommand() },
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { " ENTER Y " },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Passes the first two characters of the error text to
                                        // AnswerNoCommand. For error text "AB ENTER Y ..." the
                                        // command gets "AB". Substring throws if the text is
                                        // shorter than two characters. This entry stops instead of
                                        // repeating.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.Stop,
                                            LogLevelEnum.Info,
                                            new AnswerNoCommand(errorText.Substring(0, 2)),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "DISPLAYING PNR YOU DO NOT OWN-IGNORE OR ENTER" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // This is the only symptom that uses PreStopAllTogether.
                                        // It sends IgnoreCommand and ends processing, logging at
                                        // Warn.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.PreStopAllTogether,
                                            LogLevelEnum.Warn,
                                            new IgnoreCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[]
                                    {
                                        "ENTER R-REPRICE/TKT OR Q-QUIT OR O-OVERRIDE/TKT<.>",
                                        "ENTER R-REPRICE/TKT OR Q-QUIT OR O-OVERRIDE/TKT"
                                    },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Both variants of the reprice prompt, with and without
                                        // the trailing marker, lead to the same UnQuitCommand and
                                        // a stop.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.Stop,
                                            LogLevelEnum.Info,
                                            new UnQuitCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "PLEASE FINISH OR IGNORE THE CURRENT TRANSACTION" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Sends IgnoreCommand and repeats the request without
                                        // counting an error. The next entry reacts the same way to
                                        // the short form of the prompt.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Warn,
                                            new IgnoreCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "FIN OR IG" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Same reaction as the previous entry, keyed on the
                                        // abbreviated text.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Warn,
                                            new IgnoreCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "PAC TO VERIFY CORRECT NBR OF ACCTG LINES - THEN ET TO CONTINUE" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Sends PacCommand, then repeats the original request.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Warn,
                                            new PacCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "DIRECT CONNECT MESSAGES RECEIVED - ENTER *A OR *IM" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Sends ImCommand and repeats. This entry logs at Info,
                                        // not Warn.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Info,
                                            new ImCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "NEED RECEIVED FROM FIELD - USE 6" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // The user name is read from the session when the lambda
                                        // runs, not when the array is built, because the lambda
                                        // captures this instance rather than a copied value.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Info,
                                            new ReceivedFromCommand(SabreGdsSession.UserName),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[]
                                    {
                                        "TICKET/TIMELIMIT MUST PRECEDE TRAVEL DATE-UPDATE TICKET FIELD",
                                        "NEED 5-TBMXX AS FIRST LINE OF REMARKS\u0087"
                                    },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Two different host texts share one reaction:
                                        // TicketFieldCommand is sent and the request is repeated.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Info,
                                            new TicketFieldCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom
                            (
                                new[] { "INFANT DETAILS REQUIRED IN SSR - ENTER 3INFT/" },
                                (errorText, context, errorShortMessage, errorDescription) =>
                                    {
                                        // Sends AddInfantSsrCommand, then repeats the request.
                                        return AnalyzeErrorResult.CallSpecialCommand(
                                            errorText,
                                            AnalyzeErrorResultEnum.RepeatWithoutError,
                                            LogLevelEnum.Info,
                                            new AddInfantSsrCommand(),
                                                errorShortMessage,
                                                errorDescription);
                                    }
                            ),
                        new GdsSpecialCommandSymptom(
                            new[] { "NUMBER OF SEATS DOES NOT EQUAL NUMBER IN PARTY" },
                            (errorText, context, errorShortMessage, errorDescription) =>
                                {
                                    // Sends RemoveProblemSeatsCommand and repeats the request,
                                    // logging at Warn.
                                    return AnalyzeErrorResult.CallSpecialCommand(
                                        errorText,
                                        AnalyzeErrorResultEnum.RepeatWithoutError,
                                        LogLevelEnum.Warn,
                                        new RemoveProblemSeatsCommand(),
                                            errorShortMessage,
                                            errorDescription);
                                }
                            ),
                        new GdsSpecialCommandSymptom(
                            new[] { "INVALID FREQUENT TRAVELER ID" },
                            (errorText, context, errorShortMessage, errorDescription) =>
                                {
                                    // The command receives this function instance. This is one
                                    // reason the table is built per instance rather than shared.
                                    return AnalyzeErrorResult.CallSpecialCommand(
                                        errorText,
                                        AnalyzeErrorResultEnum.RepeatWithoutError,
                                        LogLevelEnum.Warn,
                                        new RemoveFrequentFlyerCardCommand(this),
                                            errorShortMessage,
                                            errorDescription);
                                }
                            ),
                        new GdsSpecialCommandSymptom(
                            new[] { "PASSENGER SECURITY DATA REQUIRED PLEASE UPDATE AND RETRY" },
                            (errorText, context, errorShortMessage, errorDescription) =>
                                {
                                    // Sends AddPersonInfoForNewCarriersCommand, then repeats the
                                    // request.
                                    return AnalyzeErrorResult.CallSpecialCommand(
                                        errorText,
                                        AnalyzeErrorResultEnum.RepeatWithoutError,
                                        LogLevelEnum.Warn,
                                        new AddPersonInfoForNewCarriersCommand(),
                                            errorShortMessage,
                                            errorDescription);
                                }
                            ),
                        new GdsSpecialCommandSymptom(
                            new[] { "MUST PROVIDE CC DATA - USE CC/ TO INPUT DATA IN THE PNR" },
                            (errorText, context, errorShortMessage, errorDescription) =>
                                {
                                    // The last entry in the table. It sends
                                    // AddCreditCardBillingInfoPreferredCustomerCommand and
                                    // repeats, logging at Info.
                                    return AnalyzeErrorResult.CallSpecialCommand(
                                        errorText,
                                        AnalyzeErrorResultEnum.RepeatWithoutError,
                                        LogLevelEnum.Info,
                                        new AddCreditCardBillingInfoPreferredCustomerCommand(),
                                            errorShortMessage,
                                            errorDescription);
                                }
                            )
                    };
                    // The array is returned while still inside the lock, after the volatile field
                    // has been set, so later callers take the unlocked path.
                    return _specialCommandBuiltInResponses;
                }
            }
        }

        /// <summary>
        /// The built-in lists from here down are read from SabreSettings on every access and are
        /// not cached by this class.
        /// </summary>
        protected override string[] NoBookingBuiltInResponses => SabreSettings.NoBookingBuiltInResponses;

        protected override string[] BrokenConnectionBuiltinResponses => SabreSettings.BrokenConnectionBuiltInResponses;

        protected override string[] TerminateConnectionBuiltInResponses => SabreSettings.TerminateConnectionBuiltInResponses;

        /// <summary>
        /// All of the custom lists in this class are empty, so only built-in texts apply to those
        /// categories. A new empty array is created on each read.
        /// </summary>
        protected override string[] ToStopFurtherProcessingCustomResponses => new string[] { };

        protected override string[] ToStopFurtherProcessingBuiltInResponses => SabreSettings.ToStopFurtherProcessingBuiltInResponses;

        protected override string[] NoRepeatBuiltInResponses => SabreSettings.NoRepeatBuiltInResponses;

        protected override string[] NoRepeatCustomResponses => new string[] { };
        protected override string[] ToRepeatWithoutErrorBuiltInResponses => SabreSettings.ToRepeatWithoutErrorBuiltInResponses;

        protected override string[] ToRepeatWithoutErrorCustomResponses => new string[] { };

        protected override string[] ToRepeatWithDelayCustomResponses => new string[] { };

        protected override string[] ToRepeatWithDelayBuiltInResponses => SabreSettings.ToRepeatWithDelayBuiltInResponses;

        protected override string[] ToRepeatWithLargeDelayBuiltInResponses => SabreSettings.ToRepeatWithLargeDelayBuiltInResponses;

        protected override string[] BreakProcessingCustomResponses => new string[] { };

        protected override string[] BreakProcessingBuiltInResponses => SabreSettings.BreakProcessingBuiltInResponses;

        protected override string[] EmailNotifiedErrorResponses => SabreSettings.EmailNotifiedErrorResponses;

        protected override string[] LogAsWarningResponses => SabreSettings.LogAsWarningResponses;

        protected override string[] SimultaneousChangesResponses => SabreSettings.SimultaneousChangesResponses;

        protected override string[] ReopenPnrBuiltinResponses => SabreSettings.ReopenPnrBuiltinResponses;

        /// <summary>
        /// Rebuilt from settings on every read; nothing is cached. Each setting becomes one symptom
        /// that matches a single error text. The result lambda ignores the message and always
        /// returns the same delay and limit.
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeBuiltInResponses
        {
            get
            {
                var defaultPostponeSettings = SabreSettings.PostponeBuiltInResponses;
                // A MaxPostponeMinutes of zero or more is taken as the limit; a negative value
                // falls back to GDSCommonSettings.DefaultPostponeDelayMax. For example,
                // PostponeSeconds 60 with MaxPostponeMinutes 30 gives a 60-second delay and a
                // 30-minute limit before a fatal stop. A value of 0 gives a zero limit, not the
                // default.
                var res = defaultPostponeSettings
                    .Select(setting => (setting, maxDelay : setting.MaxPostponeMinutes >= 0 ? TimeSpan.FromMinutes(setting.MaxPostponeMinutes) : GDSCommonSettings.DefaultPostponeDelayMax))
                    .Select(a => new GdsPostponeSymptom(new[] { a.setting.Error }, (errMsg) => new GdsPostponeSymptom.PostponeResult { PostponeDelay = TimeSpan.FromSeconds(a.setting.PostponeSeconds), PostponeToFatalStopInterval = a.maxDelay }))
                    .ToArray();
                return res;
            }
        }

        /// <summary>
        /// One lock guards all lazily built arrays of this class. It is held only while an
        /// array is created.
        /// </summary>
        private static readonly object InitLock = new object();

        /// <summary>
        /// The backing field is static, so every instance of the same closed generic type shares
        /// one empty array. The static InitLock is likewise shared within that type.
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeCustomResponses
        {
            get
            {
                if (_postponeCustomResponses == null)
                {
                    lock (InitLock)
                    {
                        if (_postponeCustomResponses == null) _postponeCustomResponses = new GdsPostponeSymptom[] { };
                    }
                }

                return _postponeCustomResponses;
            }
        }

        /// <summary>
        /// Built-in freeze reactions come from settings as GdsErrorReactionSetting values, while
        /// the custom freeze list below is an empty symptom array.
        /// </summary>
        protected override GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => SabreSettings.FreezeGdsBuiltInResponses;

        /// <summary>
        /// Lazily creates and then reuses a shared empty array, following the same pattern as
        /// PostponeCustomResponses.
        /// </summary>
        protected override GdsPostponeSymptom[] FreezeGdsCustomResponses
        {
            get
            {
                if (_freezeGdsCustomResponses == null)
                {
                    lock (InitLock)
                    {
                        if (_freezeGdsCustomResponses == null) _freezeGdsCustomResponses = new GdsPostponeSymptom[] { };
                    }
                }

                return _freezeGdsCustomResponses;
            }
        }

        /// <summary>
        /// Settings hold whole seconds; a value of 5 becomes a five-second pause between ordinary
        /// repeats.
        /// </summary>
        protected override TimeSpan RepeatInterval => TimeSpan.FromSeconds(SabreSettings.SabreResponsesRepeatInterval);

        /// <summary>
        /// Same conversion for the longer pause used by large-delay repeats.
        /// </summary>
        protected override TimeSpan LargeRepeatInterval => TimeSpan.FromSeconds(SabreSettings.SabreResponsesLargeRepeatInterval);

        /// <summary>
        /// With FunctionName "X" and LastSabreCommand "Y", the result is "X (Y)". A null or empty
        /// command falls back to the base text.
        /// </summary>
        public override string ToString()
        {
            return String.IsNullOrEmpty(LastSabreCommand) ? base.ToString() : $"{FunctionName} ({LastSabreCommand})";
        }

        /// <summary>
        /// Per-instance cache for the special-command table. It is volatile so the unlocked first
        /// read sees a fully assigned array.
        /// </summary>
        private volatile GdsSpecialCommandSymptom[] _specialCommandBuiltInResponses;
        /// <summary>
        /// Static per closed generic type, unlike the volatile instance field above.
        /// </summary>
        private static GdsPostponeSymptom[] _postponeCustomResponses;
        private static GdsPostponeSymptom[] _freezeGdsCustomResponses;

        #region Helpers

        /// <summary>
        /// Writes one line per ProblemInformation. Each line holds an optional UTC timestamp in "u"
        /// format followed by "UTC ", an optional type in brackets, and then, for each
        /// system-specific result, the host command, the short text and code:value pairs. It
        /// expects infos and each SystemSpecificResults to be non-null, because foreach over null
        /// throws.
        /// </summary>
        private static string PrepareProblemLog(ProblemInformation[] infos)
        {
            var errors = new StringBuilder();
            foreach (var prError in infos)
            {
                // The timestamp is converted to UTC before formatting, so records from different
                // offsets line up.
                if (prError.timeStampSpecified) errors.AppendFormat("{0:u}UTC ", prError.timeStamp.ToUniversalTime());

                if (prError.typeSpecified)
                    errors.AppendFormat("[{0}]", prError.type.ToString());

                foreach (var systemSpecificResults in prError.SystemSpecificResults)
                {
                    // Blank host commands and blank short texts are skipped, whereas message
                    // conditions are written even when code or value is empty.
                    if (systemSpecificResults.HostCommand != null && !String.IsNullOrWhiteSpace(systemSpecificResults.HostCommand.Value)) errors.AppendFormat("Host command:{0} ", systemSpecificResults.HostCommand.Value);
                    if (!String.IsNullOrWhiteSpace(systemSpecificResults.ShortText)) errors.AppendFormat("{0} ", systemSpecificResults.ShortText);
                    if (systemSpecificResults.Message != null)
                    {
                        foreach (var messageCondition in systemSpecificResults.Message)
                        {
                            errors.AppendFormat("{0}:{1} ", messageCondition.code, messageCondition.Value);
                        }
                    }
                }

                errors.AppendLine();
            }

            return errors.ToString();
        }

        /// <summary>
        /// Collects HostCommand values from Success, then Error, then Warning, skipping records
        /// with no system-specific results or no host command. A null input returns null, and a
        /// record with no commands returns an empty string. For example, success command "A" and
        /// warning command "B" give "A\r\nB". String.Join writes a null value as an empty string.
        /// </summary>
        protected static string GetHostCommand(ApplicationResults results)
        {
            string hostCommand = null;
            if (results != null)
            {
                var hostCommands = new List<string>();
                if (results.Success != null)
                    hostCommands.AddRange(results.Success
                        .Where(pi => pi.SystemSpecificResults != null)
                        .SelectMany(
                            r => r.SystemSpecificResults
                                .Where(sr => sr.HostCommand != null)
                                .Select(sr => sr.HostCommand.Value)
                    ));

                if (results.Error != null)
                    hostCommands.AddRange(results.Error
                        .Where(pi => pi.SystemSpecificResults != null)
                        .SelectMany(
                            r => r.SystemSpecificResults
                                .Where(sr => sr.HostCommand != null)
                                .Select(sr => sr.HostCommand.Value)
                    ));

                if (results.Warning != null)
                    hostCommands.AddRange(results.Warning
                        .Where(pi => pi.SystemSpecificResults != null)
                        .SelectMany(
                            r => r.SystemSpecificResults
                                .Where(sr => sr.HostCommand != null)
                                .Select(sr => sr.HostCommand.Value)
                    ));
                hostCommand = String.Join("\r\n", hostCommands);
            }

            return hostCommand;
        }

        /// <summary>
        /// The attribute tells nullable analysis that the result is non-null whenever results is
        /// non-null; String.Join always returns a string. The logic is the same as the
        /// ApplicationResults overload above.
        /// </summary>
        [return: NotNullIfNotNull("results")]
        protected static string GetHostCommand(ApplicationResults11 results)
        {
            string hostCommand = null;
            if (results != null)
            {
                var hostCommands = new List<string>();
                if (results.Success != null)
                    hostCommands.AddRange(results.Success
                        .Where(pi => pi.SystemSpecificResults != null)
                        .SelectMany(
                            r => r.SystemSpecificResults
                                .Where(sr => sr.HostCommand != null)
                                .Select(sr => sr.HostCommand.Value)
                        ));

                if (results.Error != null)
                    hostCommands.AddRange(results.Error
                        .Where(pi => pi.SystemSpecificResults != null)
                        .SelectMany(
                            r => r.SystemSpecificResults
                                .Where(sr => sr.HostCommand != null)
                                .Select(sr => sr.HostCommand.Value)
                        ));

                if (results.Warning != null)
                    hostCommands.AddRange(results.Warning
                        .Where(pi => pi.SystemSpecificResults != null)
                        .SelectMany(
                            r => r.SystemSpecificResults
                                .Where(sr => sr.HostCommand != null)
                                .Select(sr => sr.HostCommand.Value)
                        ));
                hostCommand = String.Join("\r\n", hostCommands);
            }

            return hostCommand;
        }

        /// <summary>
        /// For each error, adds every message value, including empty ones. When the messages are
        /// null, empty or all blank, it falls back to ShortText, unless that text contains the
        /// DssClientServiceRQ invocation text (ordinal match). Warnings contribute all of their
        /// messages only when one message has the code WARN.SP.PROVIDER_ERROR. It returns null when
        /// nothing was collected. Messages ["", ""] with ShortText "T" give "\r\n\r\nT".
        /// </summary>
        protected string GetErrors(ApplicationResults appResults)
        {
            var resultList = new List<string>();

            // Each SystemSpecificResults under Error and Warning is iterated without a null check,
            // so it must be non-null whenever its parent array is present.
            if (appResults?.Error != null)
            {
                foreach (var pi in appResults.Error)
                {
                    foreach (var sysspecres in pi.SystemSpecificResults)
                    {
                        if (sysspecres.Message != null)
                            resultList.AddRange(sysspecres.Message.Select(m => m.Value));
                        if (sysspecres.Message == null || sysspecres.Message.Length == 0 || sysspecres.Message.All(m => string.IsNullOrEmpty(m.Value)))
                        {
                            if (sysspecres.ShortText != null && sysspecres.ShortText.IndexOf("Error occurred while invoking service DssClientServiceRQ", StringComparison.Ordinal) == -1) resultList.Add(sysspecres.ShortText);
                        }
                    }
                }
            } 

            if (appResults?.Warning != null) 
            {
                foreach (var w in appResults.Warning)
                   {
                       foreach (var sr in w.SystemSpecificResults)
                       {
                           if (sr.Message != null && sr.Message.Any(x => x.code == "WARN.SP.PROVIDER_ERROR"))
                               resultList.AddRange(sr.Message.Select(m => m.Value));
                       }
                   }
            }
            if (resultList.Count > 0)
                return (string.Join("\r\n", resultList));
            else
                return null;
        }

        /// <summary>
        /// Same rules as the ApplicationResults overload, for the ApplicationResults1 schema.
        /// Unlike that overload, this one is public and static.
        /// </summary>
        public static string GetErrors(ApplicationResults1 appResults)
        {
            var resultList = new List<string>();

            if (appResults?.Error != null)
            {
                foreach (var pi in appResults.Error)
                {
                    foreach (var sysspecres in pi.SystemSpecificResults)
                    {
                        if (sysspecres.Message != null)
                            resultList.AddRange(sysspecres.Message.Select(m => m.Value));
                        if (sysspecres.Message == null || sysspecres.Message.Length == 0 || sysspecres.Message.All(m => string.IsNullOrEmpty(m.Value)))
                        {
                            if (sysspecres.ShortText != null && sysspecres.ShortText.IndexOf("Error occurred while invoking service DssClientServiceRQ", StringComparison.Ordinal) == -1) resultList.Add(sysspecres.ShortText);
                        }
                    }
                }
            } 

            if (appResults?.Warning != null) 
            {
                foreach (var w in appResults.Warning)
                   {
                       foreach (var sr in w.SystemSpecificResults)
                       {
                           if (sr.Message != null && sr.Message.Any(x => x.code == "WARN.SP.PROVIDER_ERROR"))
                               resultList.AddRange(sr.Message.Select(m => m.Value));
                       }
                   }
            }
            if (resultList.Count > 0)
                return (string.Join("\r\n", resultList));
            else
                return null;
        }

        /// <summary>
        /// Reads a single Error record. Each system-specific result adds "code: value" when a code
        /// is present, otherwise the value alone, and then its ShortText. The result is null only
        /// when Error is null. An Error with nothing to add gives an empty string. Code "E1", value
        /// "BAD" and ShortText "T" give "E1: BAD\r\nT".
        /// </summary>
        protected string GetErrors(HeaderResultRecord appResults)
        {
            if (appResults?.Error != null)
            {
                var resultList = new List<string>();
                foreach (var sysspecres in appResults.Error.SystemSpecificResults)
                {
                    if (sysspecres.ErrorMessage != null)
                    {
                        if (sysspecres.ErrorMessage?.code != null)
                            resultList.Add(sysspecres.ErrorMessage.code + ": " + sysspecres.ErrorMessage.Value);
                        else if (sysspecres.ErrorMessage?.Value != null)
                            resultList.Add(sysspecres.ErrorMessage.Value);
                    }

                    if (sysspecres.ShortText != null)
                        resultList.Add(sysspecres.ShortText);
                }

                return (string.Join("\r\n", resultList));
            } 
            else
                return null;
        }

        /// <summary>
        /// Same rules as the HeaderResultRecord overload, for the ResultRecord2 schema.
        /// </summary>
        protected string GetErrors(ResultRecord2 appResults)
        {
            if (appResults?.Error != null)
            {
                {
                    var resultList = new List<string>();
                    foreach (var sysspecres in appResults.Error.SystemSpecificResults)
                    {
                        if (sysspecres.ErrorMessage != null)
                        {
                            if (sysspecres.ErrorMessage?.code != null)
                                resultList.Add(sysspecres.ErrorMessage.code + ": " + sysspecres.ErrorMessage.Value);
                            else if (sysspecres.ErrorMessage?.Value != null)
                                resultList.Add(sysspecres.ErrorMessage.Value);
                        }

                        if (sysspecres.ShortText != null)
                            resultList.Add(sysspecres.ShortText);
                    }

                    return (string.Join("\r\n", resultList));
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Like the HeaderResultRecord overload, but each system-specific result carries an array
        /// of messages, and every message is formatted in turn before ShortText is added.
        /// </summary>
        protected string GetErrors(ResultRecord appResults)
        {
            if (appResults?.Error != null)
            {
                {
                    var resultList = new List<string>();
                    foreach (var sysspecres in appResults.Error.SystemSpecificResults)
                    {
                        if (sysspecres.Message != null)
                        {
                            foreach (var m in sysspecres.Message)
                            {
                                // Null entries in the message array are skipped by the
                                // null-conditional checks; an entry with a code but a null value
                                // still gives "code: ".
                                if (m?.code != null)
                                    resultList.Add(m.code + ": " + m.Value);
                                else
                                if (m?.Value != null)
                                    resultList.Add(m.Value);
                            }
                        }

                        if (sysspecres.ShortText != null)
                            resultList.Add(sysspecres.ShortText);
                    }

                    return (string.Join("\r\n", resultList));
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Same rules as the ApplicationResults overload, including the DssClientServiceRQ filter
        /// and the WARN.SP.PROVIDER_ERROR warning rule, for the ApplicationResults11 schema.
        /// </summary>
        protected string GetErrors(ApplicationResults11 appResults)
        {
            var resultList = new List<string>();

            if (appResults?.Error != null)
            {
                foreach (var pi in appResults.Error)
                {
                    foreach (var sysspecres in pi.SystemSpecificResults)
                    {
                        if (sysspecres.Message != null)
                            resultList.AddRange(sysspecres.Message.Select(m => m.Value));
                        if (sysspecres.Message == null || sysspecres.Message.Length == 0 || sysspecres.Message.All(m => string.IsNullOrEmpty(m.Value)))
                        {
                            if (sysspecres.ShortText != null && sysspecres.ShortText.IndexOf("Error occurred while invoking service DssClientServiceRQ", StringComparison.Ordinal) == -1) resultList.Add(sysspecres.ShortText);
                        }
                    }
                }
            } 

            if (appResults?.Warning != null) 
            {
                foreach (var w in appResults.Warning)
                   {
                       foreach (var sr in w.SystemSpecificResults)
                       {
                           if (sr.Message != null && sr.Message.Any(x => x.code == "WARN.SP.PROVIDER_ERROR"))
                               resultList.AddRange(sr.Message.Select(m => m.Value));
                       }
                   }
            }
            if (resultList.Count > 0)
                return (string.Join("\r\n", resultList));
            else
                return null;
        }

        #endregion
    }
}
