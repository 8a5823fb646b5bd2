/*
 * Runs one remote function inside a shared GdsSession, retrying it and deciding how to react when
 * it fails. CallCore holds the session's call lock for the whole call and loops over attempts.
 * Each attempt calls the subclass's CallServiceAsync (or CallService), turns the reply into error
 * text with GetErrorText, and classifies that text with AnalyzeError against ordered phrase lists
 * that the subclass supplies; thrown exceptions go through ProcessCaughtExceptionCore instead.
 * ProcessError or ProcessErrorAsync then acts on the shared AnalyzedError and TryCount: it may
 * pause, run additional commands, freeze access, reopen the session, re-read the PNR, throw a
 * processing exception, or let the loop retry. Per-attempt notes gather in _messages and are
 * exposed through ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using LoggedHttp;
using MimeKit;
using Serilog;
using Serilog.Events;
using SimpleSOAPClient.Exceptions;
using SimpleSOAPClient.Logging;
using SerilogTracing;
using BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.Messaging.Systemd;
using EVDEFEN.Processor;
using ApplicationException = System.ApplicationException;
using Log = Serilog.Log;

namespace EVDEFEN.Travel.DataFabric.Gds
{
  /// <summary>
  /// Subclasses supply the phrase lists, the intervals, the repeat limit and the actual service
  /// call. TAnswer is the reply type. A null reply is treated as the error text "No reply from web
  /// service", so it goes through the same phrase matching as any other error.
  /// </summary>
  public abstract class GdsFunctionBase<TAnswer> where TAnswer : class, new()
  {
    /// <summary>
    /// List of results of the command call.
    /// </summary>
    private readonly List<FunctionMessage> _messages = new List<FunctionMessage>();

    /// <summary>
    /// Used as the logger SourceContext, as the ToString result that labels every system error and
    /// message, and, cut to 150 characters, as the function name in GetLogItem.
    /// </summary>
    protected string FunctionName;

    /// <summary>
    /// Function execution logger
    /// </summary>
    protected readonly ILogger _logger;

    /// <summary>
    /// Session in which the function will be called.
    /// </summary>
    protected readonly GdsSession _session;

    /// <summary>
    /// Name of web-service in SOAP Envelope.
    /// </summary>
    protected string _soapServiceName;

    /// <summary>
    /// SOAP Action header value.
    /// </summary>
    protected string _soapActionName;

    /// <summary>
    /// Number of call attempt
    /// </summary>
    private int _tryNumber = 0;

    /// <summary>
    /// Last PCC param before Call.
    /// </summary>
    private string _lastPcc = null;

    /// <summary>
    /// List of built-in responses about the need to resolve the connection problem by opening a new session.
    /// </summary>
    protected abstract string[] BrokenConnectionBuiltinResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to reset the GDS session.
    /// </summary>
    protected abstract string[] TerminateConnectionBuiltInResponses { get; }

    /// <summary>
    /// List of built-in responses about the lack of a reservation with the specified ID.
    /// </summary>
    protected abstract string[] NoBookingBuiltInResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to execute a special command.
    /// </summary>
    protected abstract GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the need to cancel further processing with an error.
    /// </summary>
    protected abstract string[] ToStopFurtherProcessingCustomResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to cancel further processing with an error.
    /// </summary>
    protected abstract string[] ToStopFurtherProcessingBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the inability to repeat the command from the error state.
    /// </summary>
    protected abstract string[] NoRepeatCustomResponses { get; }

    /// <summary>
    /// List of built-in responses about the inability to repeat the command from the error state.
    /// </summary>
    protected abstract string[] NoRepeatBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the need to repeat the command from the error state.
    /// </summary>
    protected abstract string[] ToRepeatWithoutErrorCustomResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to repeat the command from the error state.
    /// </summary>
    protected abstract string[] ToRepeatWithoutErrorBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the need to repeat the command from the error state after a small pause.
    /// </summary>
    protected abstract string[] ToRepeatWithDelayCustomResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to repeat the command from the error state after a small pause.
    /// </summary>
    protected abstract string[] ToRepeatWithDelayBuiltInResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to repeat the command from the error state after a large pause.
    /// </summary>
    protected abstract string[] ToRepeatWithLargeDelayBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the need to abort processing after an error.
    /// </summary>
    protected abstract string[] BreakProcessingCustomResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to abort processing after an error.
    /// </summary>
    protected abstract string[] BreakProcessingBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the need to notify of errors by email.
    /// </summary>
    protected abstract string[] EmailNotifiedErrorResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to delay further processing.
    /// </summary>
    protected abstract GdsPostponeSymptom[] PostponeBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the need to delay further processing.
    /// </summary>
    protected abstract GdsPostponeSymptom[] PostponeCustomResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to freeze GDS access as is.
    /// </summary>
    protected abstract GdsErrorReactionSetting[] FreezeGdsBuiltInResponses { get; }

    /// <summary>
    /// List of client responses about the need to freeze GDS access.
    /// </summary>
    protected abstract GdsPostponeSymptom[] FreezeGdsCustomResponses { get; }

    /// <summary>
    /// List of built-in responses about the need to reopen PNR.
    /// </summary>
    protected abstract string[] ReopenPnrBuiltinResponses { get; }

    /// <summary>
    /// List of errors that are logged only as a warning.
    /// </summary>
    protected abstract string[] LogAsWarningResponses { get; }

    /// <summary>
    /// Phrases that, when found case-insensitively in the final error text, make AnalyzeErrorExtend
    /// add the SimultaneousChanges flag and a one-minute PostponeDelay on top of whatever the base
    /// analysis chose. The list is read without a null check, so it must be an array, even if
    /// empty; the same holds for every string[] phrase list that AnalyzeErrorBase reads with
    /// FirstOrDefault.
    /// </summary>
    protected abstract string[] SimultaneousChangesResponses { get; }

    /// <summary>
    /// A pause between repeat attempts.
    /// </summary>
    protected abstract TimeSpan RepeatInterval { get; }

    /// <summary>
    /// A pause between repeat attempts.
    /// </summary>
    protected abstract TimeSpan LargeRepeatInterval { get; }

    /// <summary>
    /// Maximal number of repeats
    /// </summary>
    protected abstract int MaxRepeatCount { get; }

    /// <summary>
    /// GDS web-service call.
    /// </summary>
    /// <param name="context">
    /// Context in which the function is performing
    /// </param>
    /// <returns>
    /// The result of the function call.
    /// </returns>
    protected abstract Task<TAnswer> CallServiceAsync(DataContext context);

    /// <summary>
    /// Gets an error from the response that goes along with the response if the answer falls into the error state.
    /// </summary>
    /// <param name="context">
    /// The execution context
    /// </param>
    /// <param name="reply">
    /// The response containing the error.
    /// </param>
    /// <returns>
    /// Error text.
    /// </returns>
    protected abstract string GetErrorText(DataContext context, TAnswer reply);

    /// <summary>
    /// The result of the last call.
    /// </summary>
    public TAnswer LastAnswer { get; private set; }

    /// <summary>
    /// Error analysis result
    /// </summary>
    public AnalyzeErrorResult AnalyzedError { get; private set; } = AnalyzeErrorResult.Unknown;

    /// <summary>
    /// Which part of booking is changed.
    /// </summary>
    public GdsBookingPartEnum BookChangedPart { get; set; }

    /// <summary>
    /// Category of functions (or method of session locking).
    /// </summary>
    public GdsFunctionTypeEnum FunctionType { get; protected set; }

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="functionName">Function name.</param>
    /// <param name="soapActionName">SOAP Action header value.</param>
    /// <param name="soapServiceName">Name of web-service in SOAP Envelope.</param>
    /// <param name="functionType">Type of function</param>
    /// <param name="session">GDS session</param>
    /// <param name="bookChangedPart">The part of booking data that will be modified.</param>
    protected GdsFunctionBase(
      string functionName, string soapActionName, string soapServiceName,
      GdsFunctionTypeEnum functionType, GdsSession session,
      GdsBookingPartEnum bookChangedPart= GdsBookingPartEnum.Undefined)
    {
      // Every later member dereferences _session without checking it, so a null session is
      // rejected here rather than failing on the first call.
      if (session == null) throw new ArgumentNullException("session");
      FunctionName = functionName;
      _soapActionName = soapActionName;
      _soapServiceName = soapServiceName;

      // Scoping the logger by function name groups all events of one function type, across
      // sessions, under a single source context.
      _logger = Serilog.Log.ForContext("SourceContext", FunctionName);
      _session = session;
      FunctionType = functionType;
      // The requested booking part is kept only for the three function types that change a
      // booking; for any other type it is forced to Undefined. For example, a read-only function
      // constructed with a specific part still reports Undefined, and that is the value passed to
      // the session's AfterOk.
      BookChangedPart = functionType is
        GdsFunctionTypeEnum.ChangeBooking or
        GdsFunctionTypeEnum.ChangeWithPossibleAutoCommit or
        GdsFunctionTypeEnum.CommitChanges
      ? bookChangedPart : GdsBookingPartEnum.Undefined;

      // The session id goes into the ambient call data at construction time, before any call is
      // made. GetLogItem reads the same ambient data for its context id when no DataContext is
      // given.
      CallDataContext.GdsSessionId = session.SessionId;
    }


    /// <summary>
    /// Parse the error with checking the special command.
    /// </summary>
    /// <param name="errorText">The text of the error being parsed.</param>
    /// <param name="context">The processing context.</param>
    /// <param name="errorShortMessage">The part of the error text that briefly describes the error.</param>
    /// <param name="errorDescription">Additional technical information about the error.</param>
    /// <returns>
    /// Result of the error analysis or null if the special command is not detected.
    /// </returns>
    protected AnalyzeErrorResult AnalyzeForSpecialCommand(string errorText, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      // A null symptom list or blank text returns null, which AnalyzeErrorBase takes as "no
      // special command" and so moves on to the next phrase group.
      if (SpecialCommandBuiltInResponses == null || string.IsNullOrWhiteSpace(errorText)) return null;
      // The symptoms are checked in array order, and the first one whose GetResult is non-null
      // wins, so putting a broader symptom earlier hides a narrower one behind it.
      foreach (var behavior in SpecialCommandBuiltInResponses)
      {
        var result = behavior.GetResult(errorText, context, errorShortMessage, errorDescription);
        if (result == null) continue;
        _logger.Debug("A feature of the special command ({SpecialCommand}) is detected.\n{Errors}", string.Join(", ", (result.AdditionalCommands ?? Array.Empty<IAdditionalGdsCommand>()).Select(x => x.Name)), string.Join("\n", behavior.ErrorPhrases));
        // A matching symptom that yields no commands counts as a configuration error and throws.
        // When this is raised from the AnalyzeError call inside CallCore's try block, the generic
        // catch sends it to ProcessCaughtException, whose fallback turns it into a Break result.
        if (result.AdditionalCommands == null || result.AdditionalCommands.Length == 0) throw new ApplicationException("Special command result does not contain any command.");
        return result;
      }
      return null;
    }

    /// <summary>
    /// Parsing of GDS response.
    /// </summary>
    /// <param name="errorText">The text of the error being parsed.</param>
    /// <param name="reply">The GDS response.</param>
    /// <param name="context">The processing context.</param>
    /// <param name="errorShortMessage">The part of the error text that briefly describes the error.</param>
    /// <param name="errorDescription">Additional technical information about the error.</param>
    /// <returns>Result of the error analysis.</returns>
    protected virtual AnalyzeErrorResult AnalyzeError(string errorText, TAnswer reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      // Overrides can add checks before or after this pair, but the base classification must run
      // first, because AnalyzeErrorExtend only refines an existing result: it adds a flag and
      // rewrites the message.
      var result = AnalyzeErrorBase(errorText, reply, context, errorShortMessage, errorDescription);
      return AnalyzeErrorExtend(result);
    }

    /// <summary>
    /// Extension parsing of GDS response.
    /// </summary>
    /// <param name="result">Uncompleted error analysis result.</param>
    /// <returns>Full result of the error analysis.</returns>
    private AnalyzeErrorResult AnalyzeErrorExtend(AnalyzeErrorResult result)
    {
      // This works on the message that the factory method stored in the result. If that message is
      // blank, the result is returned untouched, so neither the simultaneous-changes check nor
      // ExtendErrorMessage applies to it.
      var errorText = result.ErrorMsg;
      if (string.IsNullOrWhiteSpace(errorText)) return result;
      var scTag = SimultaneousChangesResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (scTag != null)
      {
        _logger.Debug("Optional \"SimultaneousChanges\" tag '{Tag}' is detected in '{Error}'", scTag, errorText);
        // The flag is OR-ed, so the base classification (for example Repeat) survives. Any
        // PostponeDelay set earlier is replaced by one minute, and this non-zero delay is what
        // later lets ProcessError's postpone branch throw if the simultaneous-changes reload does
        // not succeed.
        result.ErrorResult |= AnalyzeErrorResultEnum.SimultaneousChanges;
        result.PostponeDelay = TimeSpan.FromMinutes(1);
      }
      // The subclass hook runs last, so it sees a message that has already been classified and
      // cannot change the classification.
      result.ErrorMsg = ExtendErrorMessage(result.ErrorMsg);
      return result;
    }

    /// <summary>
    /// The basic part of parsing the GDS response.
    /// </summary>
    /// <param name="errorText">The text of the error being parsed.</param>
    /// <param name="reply">The GDS response.</param>
    /// <param name="context">The processing context.</param>
    /// <param name="errorShortMessage">The part of the error text that briefly describes the error.</param>
    /// <param name="errorDescription">Additional technical information about the error.</param>
    private AnalyzeErrorResult AnalyzeErrorBase(string errorText, TAnswer reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      // Blank error text is the only way a successful call is recognised: GetErrorText returns
      // null or whitespace for a good reply, and that becomes Ok().
      if (string.IsNullOrWhiteSpace(errorText)) return AnalyzeErrorResult.Ok();
      // A log-as-warning match does not end the analysis. It only sets the second argument of the
      // StopFurtherProcessing and Break results chosen further down; the other result kinds ignore
      // it.
      var logAsWarning = LogAsWarningResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (logAsWarning != null)_logger.Debug("Detected \"Log as warning\" tag '{Tag}' in '{Error}'", logAsWarning, errorText);

      // Any failure while sending the notification email is logged and swallowed, so it can never
      // change how the error is classified.
      try
      {
        // The email needs the context, so with a null context the notification is skipped but the
        // classification still goes ahead.
        if (context != null)
        {
          if (EmailNotifiedErrorResponses.Any(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0))
          {
            GdsNotifiedErrorResponseEmail.Send(
              context,
              _session,
              FunctionName,
              errorText);
          }
        }
      }
      catch (Exception e)
      {
        _logger.Error(e, "AnalyzeError:EmailNotifiedErrorResponses");
      }

      // The groups below are checked in a fixed order, and the first one that matches decides the
      // result. Matching is a case-insensitive substring test, so text containing both a
      // broken-connection phrase and a no-booking phrase is classified as a broken connection.
      var tag = BrokenConnectionBuiltinResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Broken connection\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.BrokenConnection(errorText, errorShortMessage, errorDescription);
      }

      tag = ReopenPnrBuiltinResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"ReopenPnr\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        // TryCount holds the attempts still left after the current one. With MaxRepeatCount 5 the
        // threshold is 3: attempts that see TryCount 4 or 3 get ReOpenPnr, and the attempts that
        // see 2, 1 or 0 get Terminate. With MaxRepeatCount 1 the threshold is Math.Max(1, -1) = 1,
        // so TryCount 0 always gets Terminate.
        return TryCount < Math.Max(1, MaxRepeatCount - 2) ? AnalyzeErrorResult.Terminate(errorText, errorShortMessage, errorDescription) : AnalyzeErrorResult.ReOpenPnr(errorText, errorShortMessage, errorDescription);
      }

      tag = TerminateConnectionBuiltInResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Terminate connection\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.Terminate(errorText, errorShortMessage, errorDescription);
      }

      tag = NoBookingBuiltInResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"No reservation\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.ReportNoObjectInGds(errorText, errorShortMessage, errorDescription);
      }

      // Special commands are checked only after the four session-level and booking-level groups,
      // so a broken-connection phrase in the same text takes precedence over any special command.
      var specialCommand = AnalyzeForSpecialCommand(errorText, context, errorShortMessage, errorDescription);
      if (specialCommand != null)
      {
        _logger.Debug("Special command ({SpecialCommand}) processing requires for '{Error}'", string.Join(", ", specialCommand.AdditionalCommands.Select(x => x.Name)), errorText);
        return specialCommand;
      }

      // The symptom-based lists are null-checked, unlike the string lists. A symptom matches when
      // GetDelay returns options, and those options supply both the postpone delay and the
      // interval before a fatal stop.
      if (FreezeGdsCustomResponses != null)
      {
        foreach (var behavior in FreezeGdsCustomResponses)
        {
          var options = behavior.GetDelay(errorText);
          if (options == null) continue;
          _logger.Warning("\"Freeze GDS\" tag '{Tag}' is detected in '{Error}", string.Join("\n", behavior.ErrorPhrases), errorText);
          return AnalyzeErrorResult.Freeze(errorText, options.PostponeDelay, options.PostponeToFatalStopInterval, errorShortMessage, errorDescription);
        }
      }

      // From here on, each client (custom) list is checked before the built-in list of the same
      // kind, so a client phrase can override how a built-in phrase would classify the same text.
      tag = ToStopFurtherProcessingCustomResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Stop Further Processing\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.StopFurtherProcessing(errorText, logAsWarning != null, errorShortMessage, errorDescription);
      }

      tag = NoRepeatCustomResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"No repeat\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.NoRepeat(errorText, errorShortMessage, errorDescription);
      }

      tag = ToRepeatWithoutErrorCustomResponses.FirstOrDefault(t => errorText.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Repeat without error\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.Repeat(errorText, errorShortMessage, errorDescription);
      }

      tag = ToRepeatWithDelayCustomResponses.FirstOrDefault(t => errorText.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Repeat with delay\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        // The custom delayed repeat uses the short RepeatInterval. The custom lists have no
        // large-delay group.
        return AnalyzeErrorResult.Repeat(errorText, RepeatInterval, errorShortMessage, errorDescription);
      }

      tag = BreakProcessingCustomResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Break processing\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.Break(errorText, logAsWarning != null, errorShortMessage, errorDescription);
      }

      if (PostponeCustomResponses != null)
      {
        foreach (var behavior in PostponeCustomResponses)
        {
          var options = behavior.GetDelay(errorText);
          if (options == null) continue;
          _logger.Debug("\"Postpone\" tag '{Tag}' is detected in '{Error}'", string.Join("\n", behavior.ErrorPhrases), errorText);
          return AnalyzeErrorResult.Postpone(errorText, options.PostponeDelay, options.PostponeToFatalStopInterval, errorShortMessage, errorDescription);
        }
      }

      if (FreezeGdsBuiltInResponses != null)
      {
        // The built-in freeze settings use the same case-insensitive substring test, but through
        // the Error property of each reaction setting rather than a phrase list.
        foreach (GdsErrorReactionSetting behavior in FreezeGdsBuiltInResponses)
        {
          if (!errorText.Contains(behavior.Error, StringComparison.OrdinalIgnoreCase)) continue;
          _logger.Warning("\"Freeze GDS\" tag is detected in '{Error}' with reaction {@Reaction}", errorText, behavior);
          // MaxRepeatCount - TryCount is the number of attempts made so far, including the current
          // one: with MaxRepeatCount 3, the first attempt runs with TryCount 2 and passes 1.
          return AnalyzeErrorResult.FromReaction(errorText, behavior, MaxRepeatCount - TryCount, errorShortMessage, errorDescription);
        }
      }

      tag = ToStopFurtherProcessingBuiltInResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Stop Further Processing\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.StopFurtherProcessing(errorText, logAsWarning != null, errorShortMessage, errorDescription);
      }

      tag = NoRepeatBuiltInResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"No repeat\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.NoRepeat(errorText, errorShortMessage, errorDescription);
      }

      tag = ToRepeatWithoutErrorBuiltInResponses.FirstOrDefault(t => errorText.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Repeat without error\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.Repeat(errorText, errorShortMessage, errorDescription);
      }

      // The large-delay group is checked before the small-delay group, so text that matches
      // phrases from both is repeated after LargeRepeatInterval.
      tag = ToRepeatWithLargeDelayBuiltInResponses.FirstOrDefault(t => errorText.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Repeat with large delay\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.Repeat(errorText, LargeRepeatInterval, errorShortMessage, errorDescription);
      }

      tag = ToRepeatWithDelayBuiltInResponses.FirstOrDefault(t => errorText.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Repeat with delay\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.Repeat(errorText, RepeatInterval, errorShortMessage, errorDescription);
      }

      tag = BreakProcessingBuiltInResponses.FirstOrDefault(e => errorText.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
      if (tag != null)
      {
        _logger.Debug("\"Break processing\" tag '{Tag}' is detected in '{Error}'", tag, errorText);
        return AnalyzeErrorResult.Break(errorText, logAsWarning != null, errorShortMessage, errorDescription);
      }

      if (PostponeBuiltInResponses != null)
      {
        foreach (var behavior in PostponeBuiltInResponses)
        {
          var options = behavior.GetDelay(errorText);
          if (options == null) continue;
          _logger.Debug("\"Postpone\" tag '{Tag}' is detected in '{Error}'", string.Join("\n", behavior.ErrorPhrases), errorText);
          return AnalyzeErrorResult.Postpone(errorText, options.PostponeDelay, options.PostponeToFatalStopInterval, errorShortMessage, errorDescription);
        }
      }

      _logger.Debug("'{Error}' analyzed as common error", errorText);
      // Text that matches no group becomes a plain error. It carries no special flags, so
      // ProcessError retries it while attempts remain.
      return AnalyzeErrorResult.Error(errorText, errorShortMessage, errorDescription);
    }

    /// <summary>
    /// Adding an error description to the collected notification.
    /// </summary>
    /// <param name="err">Displayed text of the error.</param>
    private void AddInfoMessage(string err)
    {
      // ReSharper disable once ExplicitCallerInfoArgument
      _logger.Debug("{Name}. Info msg: {Message}", FunctionName, err);
      // Messages are grouped by the current attempt number. The FunctionMessage for an attempt is
      // created on its first message, so attempts that recorded nothing are absent from
      // ErrorMessage.
      var msg = _messages.FirstOrDefault(x => x.Attempt == _tryNumber);
      if (msg == null)
      {
        msg = new FunctionMessage(_tryNumber);
        _messages.Add(msg);
      }
      // Info lines do not set HasError, and an exact duplicate line within the same attempt is
      // dropped.
      msg.AddInfo(err);
    }

    /// <summary>
    /// Collected notes of the latest call, one block per attempt in attempt order. Returns null
    /// while no attempt has recorded an error. Once any attempt has an error, info-only attempts
    /// are included too.
    /// </summary>
    public string ErrorMessage
    {
      get
      {
        // Info notes alone never produce an ErrorMessage, so callers can test the result for null
        // to learn whether any error was recorded.
        if (_messages.Count == 0 || _messages.All(x => !x.HasError)) return null;
        var res = new StringBuilder();
        foreach (var m in _messages.OrderBy(x => x.Attempt))
        {
          res.AppendLine(m.ToString());
        }
        return res.ToString();
      }
    }

    /// <summary>
    /// Adding an error description to the collected notification.
    /// </summary>
    /// <param name="err">Displayed text of the error.</param>
    /// <param name="errorKey">The caption of the error, which will be used to remove the duplicate.</param>
    private void AddErrorMessage(string err, string errorKey)
    {
      // ReSharper disable once ExplicitCallerInfoArgument
      _logger.Debug("{Name}. Error msg: {Message}", FunctionName, err);
      // Uses the same per-attempt bucket as AddInfoMessage, so the info and error lines of one
      // attempt come out together, in the order they were added.
      var msg = _messages.FirstOrDefault(x => x.Attempt == _tryNumber);
      if (msg == null)
      {
        msg = new FunctionMessage(_tryNumber);
        _messages.Add(msg);
      }
      // The key decides duplicates within one attempt. Callers usually pass ErrorShortMsg or
      // ErrorMsg, so two different texts with the same short message keep only the first.
      msg.AddError(err, errorKey);
    }

    /// <summary>
    /// Extending the output error if necessary.
    /// </summary>
    /// <param name="err">The displayed error text.</param>
    /// <returns>Extended error output if required.</returns>
    protected virtual string ExtendErrorMessage(string err)
    {
      // Default identity hook. AnalyzeErrorExtend calls it on every non-blank analysed message,
      // including those from exception handling that pass through AnalyzeError.
      return err;
    }

    /// <summary>
    /// Clearing a list of error messages.
    /// </summary>
    private void ClearErrorMessage()
    {
      // Runs once at the start of each CallCore, so notes from earlier calls on this instance are
      // discarded, while notes from different attempts within one call are all kept.
      _messages.Clear();
      // Resetting to the shared Unknown instance matters because the AggregateException branch
      // detects "nothing classified yet" by comparing AnalyzedError with Unknown.
      AnalyzedError = AnalyzeErrorResult.Unknown;
    }

    /// <summary>
    /// Number of call attempts.
    /// The long call logic (\"Call\" method) are eventually depricated.
    /// Now, all method handling should be split into small chunks, see the \"CallAsync\" method.
    /// </summary>
    protected int TryCount { get; set; }

    private void ProcessCaughtException(Exception exception, TAnswer reply, DataContext context, CancellationToken ct = default)
    {
      // With sync set to true the core reaches no await, so the task is already complete when it
      // is returned. Wait only rethrows what the core threw, such as the integration-test
      // ApplicationException, wrapped in an AggregateException.
      ProcessCaughtExceptionCore(true, exception, reply, context, ct).Wait(ct);
    }

    private Task ProcessCaughtExceptionAsync(Exception exception, TAnswer reply, DataContext context, CancellationToken ct)
    {
      return ProcessCaughtExceptionCore(false, exception, reply, context, ct);
    }

    /// <summary>
    /// Each exception kind is looked for on the exception itself or on its direct InnerException,
    /// in this order: WebException, HttpRequestException, TimeoutException, IOException,
    /// InvalidOperationException, FaultException, AggregateException, then a fallback. The first
    /// match sets AnalyzedError and returns, so an HttpRequestException wrapping an IOException is
    /// handled as an HTTP error.
    /// </summary>
    private async Task ProcessCaughtExceptionCore(bool sync, Exception exception, TAnswer reply, DataContext context, CancellationToken ct)
    {
      var webEx = exception as WebException ?? exception.InnerException as WebException;
      if (webEx != null)
      {
        _logger.Debug(webEx, "Web exception");
        switch (webEx.Status)
        {
          // A timeout goes to the overridable OnTimeout or OnTimeoutAsync hook. The base version
          // repeats after 10 seconds while attempts remain and otherwise freezes.
          case WebExceptionStatus.Timeout:
            AnalyzedError = sync ? OnTimeout(context, webEx) : await OnTimeoutAsync(context, webEx, ct).ConfigureAwait(false);
            context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Request timed out", AnalyzedError.ErrorDescription);
            break;
          // A protocol error is split by HTTP status: gateway or request timeout is treated like a
          // timeout, 401 is postponed, and any other status, or a response that is not an
          // HttpWebResponse, breaks processing.
          case WebExceptionStatus.ProtocolError:
            var errMsg = "Web protocol error.\n" + webEx.Message;
            _logger.Warning(webEx, "Web protocol error");
            var resp = webEx.Response;
            if (resp is HttpWebResponse httWebResp)
            {
              if (httWebResp.StatusCode == HttpStatusCode.GatewayTimeout || httWebResp.StatusCode == HttpStatusCode.RequestTimeout)
              {
                errMsg = $"Timeout detected.\nStatus:{webEx.Status}\n{httWebResp.StatusCode}({(int)httWebResp.StatusCode}): {httWebResp.StatusDescription}";
                // пробуем перезапустить через полтора часа.
                AnalyzedError = TryCount > 0
                  ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(10))
                  : AnalyzeErrorResult.Freeze(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
              }
              else if (httWebResp.StatusCode == HttpStatusCode.Unauthorized)
              {
                errMsg = $"Detected unauthorized access error.\nStatus:{webEx.Status}\n{httWebResp.StatusCode}({(int)httWebResp.StatusCode}): {httWebResp.StatusDescription}";
                AnalyzedError = AnalyzeErrorResult.Postpone(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
              }
              else
              {
                errMsg = $"Protocol error.\n{httWebResp.StatusCode}({(int)httWebResp.StatusCode}): {httWebResp.StatusDescription}";
                AnalyzedError = AnalyzeErrorResult.Break(errMsg);
              }
              // The summary is the numeric code followed by the status name, for example
              // "504:GatewayTimeout", so system errors for the same status group together.
              context.AddSystemError(ToString(), $"{(int)httWebResp.StatusCode}:{httWebResp.StatusCode}", errMsg, AnalyzedError.ErrorDescription);
            }
            else
            {
              AnalyzedError = AnalyzeErrorResult.Break(errMsg);
              context.AddSystemError(new SystemError(ToString(), webEx, errMsg));
            }
            break;
          case WebExceptionStatus.SecureChannelFailure:
            errMsg = "TLS error detected.";
            // TLS failures are never retried: on an attempt with retries left they break, and on
            // the last attempt they freeze.
            AnalyzedError = TryCount > 0
            ? AnalyzeErrorResult.Break(errMsg)
            : AnalyzeErrorResult.Freeze(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
            context.AddSystemError(ToString(), "TLS/SSL", webEx.GetType().Name + ": " + webEx.Message);
            // сигнализируем процессу, что нужен перезапуск.
            ShutdownToken.Signal(0);
            break;
          case WebExceptionStatus.NameResolutionFailure:
            errMsg = "DNS error detected.";
            // DNS failures are retried almost at once (0.1 s) while attempts remain.
            AnalyzedError = TryCount > 0
              ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(0.1))
              : AnalyzeErrorResult.Freeze(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
            context.AddSystemError(ToString(), "DNS", webEx.GetType().Name + ": " + webEx.Message);
            break;
          case WebExceptionStatus.TrustFailure:
            errMsg = "TLS error detected. Server certificate cannot be validated.";
            AnalyzedError = TryCount > 0
              ? AnalyzeErrorResult.Break(errMsg)
              : AnalyzeErrorResult.Freeze(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
            context.AddSystemError(ToString(), "TLS/SSL Certificate", webEx.GetType().Name + ": " + webEx.Message);
            // сигнализируем процессу, что нужен перезапуск.
            ShutdownToken.Signal(0);
            break;
          default:
            errMsg = $"Web error detected. Status:{webEx.Status}\n{webEx}";
            // Unrecognised web statuses retry after one second, or on the last attempt postpone
            // with the standard 90-second and 1.5-hour values.
            AnalyzedError = TryCount > 0
              ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(1))
              : AnalyzeErrorResult.Postpone(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
            context.AddSystemError(new SystemError(ToString(), webEx));
            break;
        }

        // Once a WebException is found, no other exception kind is considered, even if the chain
        // also contains one.
        return;
      }

      var httpEx = exception as HttpRequestException ?? exception.InnerException as HttpRequestException;
      if (httpEx != null)
      {
        var errMsg = $"HttpRequestException: " + httpEx.Message;
        // The SSL test runs on the text that already includes all inner exception messages, so an
        // OpenSSL error buried deeper in the chain still counts.
        errMsg = CollectInnerExceptionMessages(errMsg, httpEx);
        // Both tests are ordinal and case-sensitive. " SSL " needs a space on each side and must
        // appear after the first character.
        if (errMsg.IndexOf("OPENSSL", StringComparison.Ordinal) >= 0 || errMsg.IndexOf(" SSL ", StringComparison.Ordinal) > 0)
        {
          if (TryCount > 0)
          {
            AnalyzedError = AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(1));
          }
          else
          {
            // On the last attempt an SSL problem is reported as a broken connection with the short
            // message "SSL". ProcessError then terminates the session, and the process is
            // signalled as well.
            AnalyzedError = AnalyzeErrorResult.BrokenConnection(errMsg, "SSL");
            // сигнализируем процессу, что нужен перезапуск.
            ShutdownToken.Signal(0);
          }
          context.AddSystemError(ToString(), "TLS/SSL", errMsg);
        }
        else
        {
          AnalyzedError = TryCount > 0
            ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(1))
            : AnalyzeErrorResult.Postpone(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
          context.AddSystemError(new SystemError(ToString(), httpEx));
        }
        return;
      }

      var timeoEx = exception as TimeoutException ?? exception.InnerException as TimeoutException;
      if (timeoEx != null)
      {
        var errMsg = "Timeout detected.\n" + timeoEx.Message;
        errMsg = CollectInnerExceptionMessages(errMsg, timeoEx);
        // Plain timeouts and IO errors (next branch) share the rule of a 10-second repeat, or a
        // freeze on the last attempt.
        AnalyzedError = TryCount > 0
          ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(10))
          : AnalyzeErrorResult.Freeze(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
        context.AddSystemError(ToString(), "Timeout", errMsg, AnalyzedError.ErrorDescription);
        return;
      }

      var ioEx = exception as System.IO.IOException ?? exception.InnerException as System.IO.IOException;
      if (ioEx != null)
      {
        var errMsg = "IO error detected.\n" + ioEx.Message;
        errMsg = CollectInnerExceptionMessages(errMsg, ioEx);
        AnalyzedError = TryCount > 0
          ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(10))
          : AnalyzeErrorResult.Freeze(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
        context.AddSystemError(ToString(), "IO", errMsg, AnalyzedError.ErrorDescription);
        return;
      }

      var invalEx = exception as InvalidOperationException ?? exception.InnerException as InvalidOperationException;
      if (invalEx != null)
      {
        // InvalidOperationException is treated as a malformed SOAP exchange. On the last attempt
        // it is postponed with a one-hour fatal-stop interval instead of the 1.5 hours used
        // elsewhere.
        var errMsg = "Invalid SOAP operation error detected.\n" + invalEx.Message;
        errMsg = CollectInnerExceptionMessages(errMsg, invalEx);
        // на инвалидных ответах может стоять небольшой повтор, так как может сойти и с первого раза, но больше одного раза не надо повторять.
        AnalyzedError = TryCount > 0
          ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(10))
          : AnalyzeErrorResult.Postpone(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1));
        context.AddSystemError(ToString(), "Invalid SOAP operation", errMsg, AnalyzedError.ErrorDescription);

        // Для отладки интеграции
        if (UnitTestHelpers.TestId != null && invalEx.Message.Contains("There is an error in XML document", StringComparison.Ordinal))
        {
          // This exception escapes ProcessCaughtExceptionCore and, because it is raised from
          // inside CallCore's catch block, leaves CallCore altogether. It happens only when an
          // integration test id is set and the message reports an XML document error.
          throw new ApplicationException("Wrong XML on integration test " + UnitTestHelpers.TestId + "\nFunction: " + FunctionName, invalEx);
        }

        return;
      }

      var faultEx = exception as FaultException ?? exception.InnerException as FaultException;
      if (faultEx != null)
      {
        _logger.Debug(faultEx, "SOAP fault");
        // The fault string, the detail lines from AddFaultDetails and the inner exception messages
        // are all joined, so the phrase lists in AnalyzeError are matched against the full fault
        // text.
        var errMsg = "SOAP fault.\n" + faultEx.String;
        errMsg = AddFaultDetails(faultEx, errMsg);
        errMsg = CollectInnerExceptionMessages(errMsg, faultEx);
        // Unlike the other exception kinds, a fault is classified by the phrase lists, with the
        // fault string as the short message, so GDS-specific fault texts get the same reactions as
        // errors in a normal reply.
        AnalyzedError = AnalyzeError(errMsg, reply, context, faultEx.String);
        // Called with an empty base so that only the detail lines come back. Their leading
        // newlines are trimmed on the next line, before the lines are recorded as the system error
        // details.
        string details = AddFaultDetails(faultEx, "");
        while (details.StartsWith('\n')) details = details.Substring(1, details.Length - 1);
        details = CollectInnerExceptionMessages(details, faultEx);
        context.AddSystemError(ToString(), "SOAP fault: " + CleanErrorString(context, faultEx.String ?? "No fault info."), details, "SOAP faults represent error responses from remote systems, which may originate from either system failures or invalid request parameters.");
        return;
      }

      // error during SOAP call, we expect to have only the first error, but so far leave it this way.
      var aggregatedEx = exception as AggregateException;
      // AggregateException is matched only at the top level, not as an inner exception.
      if (aggregatedEx != null)
      {
        _logger.Debug(aggregatedEx, "AggregateException");
        var errMsg = "";
        foreach (var innerException in aggregatedEx.InnerExceptions)
        {
          errMsg += innerException.Message + "\n";
          // Each inner exception is processed in turn and overwrites AnalyzedError, so the last
          // one decides. For example, an inner timeout followed by an inner DNS failure leaves the
          // DNS result.
          if (sync) ProcessCaughtException(innerException, reply, context, ct);
          else await ProcessCaughtExceptionAsync(innerException, reply, context, ct).ConfigureAwait(false);
        }
        // This applies only when no inner exception set a result, for example an aggregate with no
        // inner exceptions. The joined messages are then classified by the phrase lists.
        if (AnalyzedError == AnalyzeErrorResult.Unknown) AnalyzedError = AnalyzeError(errMsg, reply, context);
        return;
      }

      _logger.Error(exception, "ProcessCaughtExceptionAsync");
      var errMsg2 = "Unpredicted error. Please report this error to the developers. It requires intervention in the system code.\n" + exception.Message;
      errMsg2 = CollectInnerExceptionMessages(errMsg2, exception);
      // Any other exception ends processing: Break, logged at Error level.
      AnalyzedError = AnalyzeErrorResult.Break(errMsg2);
      context.AddSystemError(new SystemError(ToString(), exception));
    }

    /// <summary>
    /// Collect messages from inner exceptions.
    /// </summary>
    /// <param name="err">Base error message.</param>
    /// <param name="ex">The exception from which message additions are taken.</param>
    /// <returns>The result error message.</returns>
    private static string CollectInnerExceptionMessages(string err, Exception ex)
    {
      // Walks the InnerException chain depth-first and adds one "  --> Type: message" line per
      // level. For example, an HttpRequestException wrapping an IOException that wraps a
      // SocketException gains two lines.
      if (ex.InnerException != null)
      {
        err = err + "\n  --> " + ex.InnerException.GetType().Name + ": " + ex.InnerException.Message;
        // A hint about OpenSSL security level settings is added only when an inner message
        // contains the exact phrase "dh key too small".
        if (ex.InnerException.Message.Contains("dh key too small")) err += "\n  Known Issue: The web server uses weak security settings. It is necessary to lower the level of security requirements for OpenSSL. Keywords are \"OPENSSL_CONF\", \"openssl.cnf\" and \"CipherString = DEFAULT:@SECLEVEL=1\"";
        err = CollectInnerExceptionMessages(err, ex.InnerException);
      }
      return err;
    }

    /// <summary>
    /// Function call.
    /// </summary>
    /// <param name="context">Context in which the function is performing</param>
    /// <param name="ct">The cancellation token that monitors cancellation requests.</param>
    /// <returns>The result of the function call.</returns>
    protected TAnswer Call(DataContext context, CancellationToken ct = default)
    {
      // The sync path also goes through CallCore, which reaches no await when sync is set.
      // GetAwaiter().GetResult() rethrows the original exception unwrapped, so NoBookingException
      // and the other processing exceptions reach the caller as they are.
      return CallCore(true, context, ct).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Function call.
    /// </summary>
    /// <param name="context">Context in which the function is performing</param>
    /// <param name="ct">The cancellation token that monitors cancellation requests.</param>
    /// <returns>The result of the function call.</returns>
    protected Task<TAnswer> CallAsync(DataContext context, CancellationToken ct)
    {
      // The async path. Every session call, service call and pause is awaited, and the token can
      // shorten the pauses in ProcessErrorAsync.
      return CallCore(false, context, ct);
    }

    /// <summary>
    /// Establishing a maximum session idle time.
    /// </summary>
    [field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public TimeSpan? RequiredSessionIdleTime { get; set; } = null;

    private async Task<TAnswer> CallCore(bool sync, DataContext context, CancellationToken ct)
    {
      // The context is required: every branch below writes system errors into it.
      if (context == null) throw new ArgumentNullException("context");
      // One tracing activity covers all attempts, pauses and reopen steps of this call, and
      // `using` disposes it on return or on a thrown processing exception.
      using var activity = _logger.StartActivity(LogEventLevel.Debug, "GDS function {FunctionName}", FunctionName);
      // Attempt numbers start at 1 for each call, and they are the keys that group notes in
      // _messages.
      _tryNumber = 0;

      // The session is told about the upcoming lock use before the wait starts.
      _session.WillCallLockUse();
      // The lock is held for the whole retry loop, including pauses, additional commands and
      // session reopening, and it is released on return or throw. The two overloads take
      // RequiredSessionIdleTime and the token in opposite argument order.
      using (sync ? _session.WaitCallLock(RequiredSessionIdleTime, ct) : await _session.WaitCallLockAsync(ct, RequiredSessionIdleTime).ConfigureAwait(true)) 
      {
        ClearErrorMessage();
        // TryCount starts at MaxRepeatCount and is decremented before each service call, so with
        // MaxRepeatCount 3 the attempts see 2, 1 and 0, and the loop ends after the third. With
        // MaxRepeatCount 0 the do-while still runs once, with TryCount -1.
        TryCount = MaxRepeatCount;
        do
        {
          context.Watchdog?.Alive();

          // Cancellation is checked only between attempts. It returns null with a short postpone
          // result but does not go through ProcessError, so no PostponeNeededException is thrown;
          // callers must inspect AnalyzedError.
          if (ct.IsCancellationRequested)
          {
            _logger.Debug("{Name}: cancelled", ToString());
            AnalyzedError = AnalyzeErrorResult.Postpone("The GDS call is cancelled.", TimeSpan.FromSeconds(5), TimeSpan.FromHours(4));
            context.AddSystemError(ToString(), "CancellationRequested");
            return null;
          }

          _tryNumber += 1;
          // A session without data ends the call with a BrokenConnection result. ProcessError is
          // not run, so the session is not terminated or reopened here.
          if (_session.SessionData == null)
          {
            _logger.Debug("{Name}: _session.SessionData is null", ToString());
            AnalyzedError = AnalyzeErrorResult.BrokenConnection("The GDS session is closed.");
            context.AddSystemError(ToString(), "GDS session closed");
            return null;
          }

          // The session's Before hook runs on every attempt, including retries after a reopen or
          // re-read.
          if (sync) _session.Before(context, FunctionType, FunctionName); else await _session.BeforeAsync(context, FunctionType, FunctionName).ConfigureAwait(false);
          context.Watchdog?.Alive();
          // The attempt is used up before OnBefore runs, so an attempt that OnBefore rejects still
          // counts against the limit.
          TryCount -= 1;
          // When OnBefore refuses, the attempt is skipped without a service call and without
          // ProcessError, and the loop moves straight to the next attempt. AnalyzedError keeps the
          // value left by the previous attempt.
          if (!OnBefore())
          {
            _logger.Debug("{Name}: OnBefore failed", ToString());
          }
          else
          {
            this.LastAnswer = null;
            // Resetting both values here means that an exception thrown by the service leaves
            // LastAnswer null and lets the AggregateException branch tell that no result has been
            // set.
            AnalyzedError = AnalyzeErrorResult.Unknown;
            string errMsg;
            try
            {
              // ReSharper disable once ExplicitCallerInfoArgument
              _logger.Verbose("{Name}: CallAsync. BookChangedPart:{BookChangedPart}", ToString(), BookChangedPart);
              // In sync mode the virtual CallService runs. Its default runs CallServiceAsync to
              // completion synchronously.
              var res = sync ? CallService(context) : await CallServiceAsync(context).ConfigureAwait(false);
              LastAnswer = res;
              // A null reply does not throw. It becomes error text that goes through the phrase
              // lists like any other, so a subclass can list it as, for example, a repeat phrase.
              errMsg = LastAnswer != null ? GetErrorText(context, LastAnswer) : "No reply from web service";
              AnalyzedError = AnalyzeError(errMsg, LastAnswer, context);
              // Only results that are not OK are recorded. The summary prefers the raw error text
              // and falls back to the short message, the full message, and finally "Unknown
              // error".
              if (AnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK)
                context.AddSystemError(ToString(), errMsg ?? AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg ?? "Unknown error", AnalyzedError.ErrorMsg, AnalyzedError.ErrorDescription);
            }
            catch (FaultException fex)
            {
              // Faults are classified here rather than in ProcessCaughtException. LastAnswer is
              // always null at this point, so AnalyzeError gets a null reply. Two system errors
              // are recorded: one with the full text and one with the detail lines only.
              _logger.Warning(fex, "SOAP fault. Code:{Code} String:{FaultString} Actor:{Actor} Detail:{Detail}", fex.Code, fex.String, fex.Actor, fex.Detail);
              errMsg = "SOAP fault.\n" + fex.String;
              errMsg = AddFaultDetails(fex, errMsg);
              AnalyzedError = AnalyzeError(errMsg, LastAnswer, context, fex.String);
              context.AddSystemError(ToString(), "SOAP fault: " + CleanErrorString(context, fex.String ?? "No fault info."), errMsg);
              string details = AddFaultDetails(fex, "");
              while (details.StartsWith('\n')) details = details.Substring(1, details.Length - 1);
              details = CollectInnerExceptionMessages(details, fex);
              context.AddSystemError(ToString(), "SOAP fault: " + CleanErrorString(context, fex.String ?? "No fault info"), details, "SOAP faults represent error responses from remote systems, which may originate from either system failures or invalid request parameters.");
              // do not process this way. Required to catch exceptions and set up property ErrorMessage
            }
            catch (SoapClientException ex)
            {
              // A SOAP client exception is unwrapped by one level before classification, so a
              // wrapped WebException or timeout is matched directly and a deeper one through the
              // InnerException check.
              _logger.Warning(ex, "SoapClientException exception");
              if (sync) ProcessCaughtException(ex.InnerException ?? ex, LastAnswer, context, ct);
              else await ProcessCaughtExceptionAsync(ex.InnerException ?? ex, LastAnswer, context, ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException ex)
            {
              _logger.Debug("OperationCanceledException exception");
              // Any OperationCanceledException raised by the service, including a timeout that the
              // HTTP client reports as a cancelled task, is treated as a timeout.
              AnalyzedError = sync ? OnTimeout(context, ex) : await OnTimeoutAsync(context, ex, ct).ConfigureAwait(false);
              context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Cancellation requested", AnalyzedError.ErrorDescription);
            }
            catch (Exception ex)
            {
              _logger.Warning(ex, "Exception exception");
              if (sync) ProcessCaughtException(ex, LastAnswer, context, ct);
              else await ProcessCaughtExceptionAsync(ex, LastAnswer, context, ct).ConfigureAwait(false);
            }

            // The analysis is logged once per attempt, before ProcessError changes it, for example
            // by OR-ing in flags from additional commands.
            LogAnalyzedError();

            // ProcessError may throw NoBookingException, FatalFunctionCallException,
            // PostponeNeededException or BreakProcessingException, which end CallCore. Otherwise
            // it returns and leaves the retry decision to TryCount and SessionData.
            if (sync) ProcessError(context); else await ProcessErrorAsync(context, ct).ConfigureAwait(false);

            // Only a result that is genuinely OK returns the answer. A successful reopen or
            // re-read inside ProcessError leaves AnalyzedError as an error, so the loop sends the
            // same command again on the recovered session.
            if (AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.OK)
            {
              _session.StartInspections();
              return LastAnswer;
            }
          }
        } while (TryCount > 0 && _session.SessionData != null);
        // Reached when attempts ran out, when ProcessError set TryCount to 0, or when the session
        // lost its data. ErrorMessage then holds the per-attempt history.
        _logger.Debug("{Name}: repeat limit exceeded. Error: {Error} session.LastCommandError:{LastCommandError}", ToString(), ErrorMessage, _session.LastCommandError);
        // An error that the session already recorded, for example during a reopen, is kept rather
        // than replaced by this function's analysis.
        if (string.IsNullOrWhiteSpace(_session.LastCommandError))
        {
          _session.SetLastCommandError(FunctionName, AnalyzedError);
        }
        return null;
      }
    }

    /// <summary>
    /// Cleaning the string from codes of objects available in the context.
    /// </summary>
    /// <param name="context">Context in which the function is performing</param>
    /// <param name="error">The string being cleaned up.</param>
    /// <returns>Result of cleaning.</returns>
    private string CleanErrorString(DataContext context, string error)
    {
      // Removes the PNR, ticket numbers, office id or object id of every persistent object in the
      // context, each through ReplaceAll with an empty replacement. This makes the "SOAP fault:
      // ..." summaries comparable across different bookings.
      var res = error;
      foreach (var obj in context.GetObjects<IPersistentObject>(false))
      {
        if (obj is GdsBooking booking)
          res = res.ReplaceAll(booking.PNR, "");
        else if (obj is GdsTicket ticket)
          res = res.ReplaceAll(ticket.PNR, "").ReplaceAll(ticket.DisplayTicketNo, "").ReplaceAll(ticket.TicketNo, "");
        else if (obj is GdsTicketTiny miniTicket)
          res = res.ReplaceAll(miniTicket.DisplayTicketNo, "").ReplaceAll(miniTicket.TicketNo, "");
        else if (obj is GdsOfficeInfo office)
          res = res.ReplaceAll(office.OfficeId, "");
        else
          res = res.ReplaceAll(obj.Id, "");
      }
      // If stripping leaves nothing, for example when the fault text was just the booking's PNR,
      // the original text is returned so the summary is never blank.
      return string.IsNullOrWhiteSpace(res) ? error : res;
    }

    private AnalyzeErrorResult OnTimeoutBase(Exception ex)
    {
      var errMsg = "Web access timeout expired.\n" + ex.Message;
      // The standard timeout reaction: repeat after 10 seconds while attempts remain, or on the
      // last attempt freeze with a 90-second postpone delay and a 1.5-hour fatal-stop interval.
      return TryCount > 0
        ? AnalyzeErrorResult.Repeat(errMsg, TimeSpan.FromSeconds(10))
        : AnalyzeErrorResult.Freeze(errMsg, TimeSpan.FromSeconds(90), TimeSpan.FromHours(1.5));
    }

    /// <summary>
    /// Handling a web access timeout for both synchronous and asynchronous execution.
    /// </summary>
    /// <param name="context">Execution context</param>
    /// <param name="ex">Exception that occurred during the call execution.</param>
    /// <returns>The result of the error analysis.</returns>
    protected virtual AnalyzeErrorResult OnTimeout(DataContext context, Exception ex)
    {
      // The sync loop calls this hook and the async loop calls OnTimeoutAsync, so an override of
      // one should be matched by an override of the other to behave the same in both modes.
      return OnTimeoutBase(ex);
    }

    /// <summary>
    /// Handling a web access timeout for both synchronous and asynchronous execution.
    /// </summary>
    /// <param name="context">Execution context</param>
    /// <param name="ex">Exception that occurred during the call execution.</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>The result of the error analysis.</returns>
    protected virtual Task<AnalyzeErrorResult> OnTimeoutAsync(DataContext context, Exception ex, CancellationToken ct)
    {
      // By default the async hook just wraps the same synchronous decision in a completed task.
      return Task.FromResult(OnTimeoutBase(ex));
    }

    /// <summary>
    /// Three XPath patterns are tried in turn on the fault's Detail element, each with its own
    /// namespace. The first pattern that yields any text is appended, and the rest are skipped.
    /// Without a detail element the message is returned unchanged.
    /// </summary>
    private static string AddFaultDetails(FaultException ex, string errMsg)
    {
      var faultDetail = ex.Detail;
      if (faultDetail != null)
      {
        XmlNamespaceManager nm = new XmlNamespaceManager(new NameTable());
        nm.AddNamespace("stl", "http://services.sabre.com/STL/v01");
        // First pattern: the values of all matching Message elements, appended one per line.
        IEnumerable<XElement> messages = faultDetail.XPathSelectElements("./stl:ApplicationResults/stl:Error/stl:SystemSpecificResults/stl:Message", nm);
        string[] texts = messages.Select(x => x.Value).ToArray();
        if (texts.Length > 0)
        {
          errMsg += "\n" + String.Join("\n", texts);
          return errMsg;
        }
        nm = new XmlNamespaceManager(new NameTable());
        nm.AddNamespace("universal", "http://www.travelport.com/schema/universal_v53_0");
        messages = faultDetail.XPathSelectElements("./universal:UniversalModifyErrorInfo/universal:UniversalModifyCommandError", nm);
        // Second pattern: command error values, with blank ones dropped.
        texts = messages.Select(x => x.Value).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
        if (texts.Length > 0)
        {
          errMsg += "\n" + String.Join("\n", texts);
          return errMsg;
        }
        nm = new XmlNamespaceManager(new NameTable());
        nm.AddNamespace("common", "http://www.travelport.com/schema/common_v53_0");
        messages = faultDetail.XPathSelectElements("./common:ErrorInfo/common:Description", nm);
        // Third pattern: ToString serialises each Description element as XML, tags included, and
        // the result goes under its own "Description from web-service" heading.
        texts = messages.Select(x => x.ToString()).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
        if (texts.Length > 0)
        {
          errMsg += "\n\nDescription from web-service:\n";
          errMsg += String.Join("\n", texts);
          return errMsg;
        }
      }
      return errMsg;
    }

    /// <summary>
    /// Processing the result of a function call.
    /// Something is not good in the execution of the command,
    /// analyzes the causes, and decides what to do next.
    /// If everything is OK, then continues execution.
    /// </summary>
    private void ProcessError(DataContext context)
    {
      // The steps below run in a fixed order. Each step can return, leaving the retry decision to
      // the CallCore loop, or throw, ending the call. ProcessErrorAsync mirrors this sequence with
      // awaited session calls. Any result that is not OK is recorded on the session first.
      if (AnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK) _session.AddError(AnalyzedError, ToString());

      // A freeze is applied before any other reaction and regardless of the other flags, so a
      // result that also repeats or postpones still bans new sessions for FreezeGdsAccess.
      if (AnalyzedError.FreezeGdsAccess > TimeSpan.Zero)
      {
        _logger.Warning("The creation of new {Gds} sessions will be banned for the next {Delay}.\n  Last command: {Name}\n  Error: {Error}", _session.GDSType, AnalyzedError.FreezeGdsAccess, ToString(), AnalyzedError.ErrorMsg);
        var info = string.Format("The creation of new {0} sessions will be banned for the next {1}.".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), _session.GDSType, AnalyzedError.FreezeGdsAccess.ToHumanString(true, CultureDomain.UnitedKingdomCultureInfo));
        var infoIn = string.Format("{0}\n  Last command: {1}\n  Error: {2}".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), info, ToString(), AnalyzedError.ErrorMsg);
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, info, AnalyzedError.ErrorDescription);
        AddErrorMessage(infoIn, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        // The freeze record returned by the session supplies the frozen-until time used in the
        // notification email.
        GdsAccessFreeze freeze = _session.FreezeGdsAccess(context, AnalyzedError.FreezeGdsAccess);
        GdsFrozenAccessEmail.Send(context, _session, ToString(), AnalyzedError.ErrorMsg, freeze.FrozenUntilUtc);
      }

      // После ошибки могут потребоваться дополнительные команды. Они выполняются до любых других действий, чтобы эти действия вообще не были произведены.
      if (AnalyzedError.AdditionalCommands?.Length > 0)
      {
        // Additional commands run before the reopen, re-read and throw decisions, so their error
        // flags can change what those later steps do.
        _logger.Warning("It is necessary to execute an additional command {SpecialCommand} after the error in the command \"{Name}\"\n  Error: {Error}", string.Join(", ", AnalyzedError.AdditionalCommands.Select(x => x.Name)), ToString(), AnalyzedError.ErrorMsg);
        // Выполняем дополнительные команды.
        var myBusinessContext = "Process additional commands for " + ToString() + ".";
        // Nested processing for the same function pushes the same text again. This is how repeated
        // recursion through additional commands is detected.
        context.PushBusinessContext(myBusinessContext);
        try
        {
          foreach (var command in AnalyzedError.AdditionalCommands)
          {
            // The check runs after the push, so nesting levels 1 to 3 run their commands and level
            // 4 (a count of 4, which is above 3) is blocked and only records the loop.
            if (context.BusinessContext?.Count(x => x == myBusinessContext) > 3)
            {
              _logger.Warning("A loop has been found. Command {Command} execution blocked", command.Name);
              var error = $"It is necessary to execute an additional command \"{command.Name}\" after the error in the command \"{ToString()}\"\n\\tError: {AnalyzedError.ErrorMsg}\n\\tBut a loop has been found. Command execution blocked!";
              context.AddSystemError(ToString(), "An execution loop was detected.", error);
              AddErrorMessage(error, "Cycle");
              AnalyzedError.ErrorMsg += "\n" + error;
            }
            else
            {
              var info = $"It is necessary to execute an additional command \"{command.Name}\" after the error in the command \"{ToString()}\"\n  Error: {AnalyzedError.ErrorMsg}";
              AddInfoMessage(info);
              context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, $"It is necessary to execute an additional command \"{command.Name}\" after the error in the command \"{ToString()}\"", AnalyzedError.ErrorDescription);
              // A failing command's flags are OR-ed into the current result. If the command
              // returns BreakProcessing, for example, the break branch further down throws.
              var res = command.ExecuteCommand(context, _session, AnalyzedError.ErrorMsg);
              if (res.ErrorResult != AnalyzeErrorResultEnum.OK)
              {
                var err = res.ErrorMsg;
                context.AddSystemError(ToString(), err, info, res.ErrorDescription);
                AddErrorMessage(err, command.Name);
                AnalyzedError.ErrorResult |= res.ErrorResult;
              }
              // A closed session skips the remaining commands and every later step; the finally
              // block still pops the business context.
              if (_session.IsClosed) return;
            }
          }
        }
        finally
        {
          // Pops exactly the one entry pushed above, even when a command throws.
          context.PopBusinessContext(1);
        }
      }

      //true=Session is Outdated/should not be re-open
      //false=session is work and not outdated
      var isDirty = _session.IsDirty;

      // Pauses requested by Repeat results are skipped when the context forbids repeats. isDirty
      // was captured just before this, so the pause cannot change which reopen path is chosen.
      if (AnalyzedError.Delay > TimeSpan.Zero && !context.NoRepeatsOnErrors())
      {
        _logger.Information("It takes a pause for {Delay} after the command \"{Name}\"", AnalyzedError.Delay, ToString());
        var info = string.Format("It takes a pause for {0} after the command \"{1}\"".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), AnalyzedError.Delay, ToString());
        AddInfoMessage(info);
        // The sync pause blocks the thread, ignores cancellation, and keeps the session call lock
        // held for its whole length.
        Thread.Sleep(AnalyzedError.Delay);
      }

      // An OK result, including one reached after additional commands, only notifies the session;
      // the CallCore loop then returns LastAnswer.
      if (AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.OK)
      {
        _session.AfterOk(context, ToString(), FunctionType, BookChangedPart);
        return;
      }

      // Сессию считаем сломанной, если вернули данную ошибку, хотя это не всегда так.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection))
      {
        // The session is marked broken before AfterError and Terminate run in the next block.
        _session.MarkAsBroken();
      }

      var dontReopen = context.NoRepeatsOnErrors();

      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.TerminateSession) ||
          AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection))
      {
        _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
        // A session that failed on its first call is not reopened, in addition to contexts that
        // forbid repeats.
        dontReopen |= _session.CallNumber == 1;
        if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection))
        {
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The GDS session is considered broken.", AnalyzedError.ErrorDescription);
          AddInfoMessage("The GDS session is considered broken: " + AnalyzedError.ErrorMsg);
          // A broken connection uses the plain Terminate; a TerminateSession result passes true.
          _session.Terminate(context);
        }
        else
        {
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The GDS session will be terminated due to an error.", AnalyzedError.ErrorDescription);
          AddInfoMessage("GDS session terminated after error: " + AnalyzedError.ErrorMsg);
          _session.Terminate(context, true);
        }
      }

      // если сессия сломалась или закрылась, пытаемся перезапустить сессию, чтобы закончить задачу.
      // если это было чтение, то перечитываем. если добавление или удаление, то пытаемся пересоздать и применить команду заново.
      // создавать сессию нужно только если команда работала с объеектом. В ином случае смысла дальше действовать нет.
      // только если задача еще не была изменена, так как иначе теряются внесенные изменения.
      if (!_session.IsReady && !isDirty && TryCount > 0 && !dontReopen && (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection) || AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.TerminateSession)))
      {
        // A reopen needs all of these: the session is no longer ready, no changes were pending
        // when isDirty was captured, attempts remain, reopening is allowed, and the result is a
        // broken or terminated session. The PCC captured in OnBefore is passed on.
        AddInfoMessage("GDS session was broken and terminated. No changes were made to this reservation. Let's try to re-connect and re-read the PNR.");
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The GDS session was terminated unexpectedly. No modifications were made to the reservation. Attempting to reconnect and reload the PNR.", AnalyzedError.ErrorDescription);
        // After a successful reopen the method returns with AnalyzedError still an error, so the
        // loop runs the command again on the new session.
        if (_session.ReopenSessionAndReloadPnr(context, _lastPcc))
        {
          _session.AfterOk(context, ToString(), FunctionType, BookChangedPart);
          return;
        }
        if (_session.IsClosed)
        {
          context.AddSystemError(ToString(), _session.LastCommandError ?? "Unknown error", "The GDS session was terminated unexpectedly. No modifications were made to the reservation. However, reconnection and PNR re-read attempts were unsuccessful.", AnalyzedError.ErrorDescription);
          AddErrorMessage(_session.LastCommandError ?? "Unknown error", "Reopen");
          return;
        }
        // If the reopen failed but the session is still open, processing is forced to break, and
        // dontReopen stops the ReopenPnr branch below from trying again.
        AnalyzedError.ErrorResult |= AnalyzeErrorResultEnum.BreakProcessing;
        dontReopen = true;
      }

      // The ReopenPnr reaction is tried only on attempts that still have retries left. On the last
      // attempt none of these branches act and the result falls through to the remaining checks.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.ReopenPnr))
      {
        if (isDirty)
        {
          _logger.Warning("Cannot re-open PNR due to dirty flag being set");
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "PNR reload will not be performed - unsaved changes would be lost.", AnalyzedError.ErrorDescription);
        }
        else if (dontReopen)
        {
          _logger.Warning("Cannot re-open PNR due to \"Don't reopen\" flag");
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "PNR reload has been blocked due to a 'Do Not Reload' flag set during processing.", AnalyzedError.ErrorDescription);
        }
        else if (TryCount > 0)
        {
          // The booking is found by testing whether its PNR is a substring of the session's
          // PNRLock text.
          GdsBooking booking = ObjectFabric.GetObjectsFromContext<GdsBooking>(context).FirstOrDefault(x => _session.PNRLock?.Contains(x.PNR) ?? false);
          if (booking != null)
          {
            context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "No modifications were made to the reservation. Attempting to reload the PNR.", AnalyzedError.ErrorDescription);
            AddInfoMessage("No changes were made to this reservation. Let's try to re-read the PNR.");
            _logger.Debug("No changes were made to this reservation. Let's try to re-read the PNR");
            _session.AaaEmpty(context);
            // The re-read asks for GdsBookingPartEnum.None. On success the method returns and the
            // loop repeats the command.
            var rereadResult = _session.ReRead(context, booking, GdsBookingPartEnum.None);
            if (rereadResult.OK)
            {
              _session.AfterOk(context, ToString(), FunctionType, BookChangedPart);
              return;
            }
            context.AddSystemError(ToString(), _session.LastCommandError ?? "Unknown error", "Re-read the PNR was failed.");
            AddErrorMessage(_session.LastCommandError ?? "Unknown error", "ReRead");
          }
          else
          {
            _logger.Warning("Cannot re-open PNR due no booking");
            context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Cannot reopen PNR - no booking record exists.", AnalyzedError.ErrorDescription);
          }
          // If a PNR is locked and IsAAAFull is false after the attempt, the session is terminated
          // rather than retried as it is.
          if (!string.IsNullOrWhiteSpace(_session.PNRLock) && !_session.IsAAAFull)
          {
            _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
            AddInfoMessage("The GDS session is considered broken as no PNR loaded");
            _session.Terminate(context);
            return;
          }
        }
      }

      // Если ошибка означает, что в системе нет такого объекта, то следует прервать работу и оповестить об ошибке, так как продолжение работы бессмысленно.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds))
      {
        // A missing object is final. TryCount is zeroed and NoBookingException carries the whole
        // accumulated ErrorMessage.
        _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
        string error = $"Error indicates that there is no object in the system.\n  Command: {ToString()}\n  Error: {AnalyzedError.ErrorMsg}";
        LogAnalyzedError();
        TryCount = 0;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Error indicates that there is no object in the system.", AnalyzedError.ErrorDescription);
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        throw new NoBookingException(ErrorMessage);
      }

      // Если ошибка означает, что надо остановить дальнейшую обработку, то сюда на третий раз будет проверка условия TryCount > 0
      if ((AnalyzedError.ErrorResult & AnalyzeErrorResultEnum.NoFurtherProcessing) == AnalyzeErrorResultEnum.NoFurtherProcessing)
      {
        _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
        _logger.Warning("The execution of the command was completed with the requirement to stop further processing.\n  Command: {Name}\n  Error: {Error}", ToString(), AnalyzedError.ErrorMsg);
        var error = string.Format("Command execution failed with a critical error that, per system configuration, requires termination of all further processing.\n  Command: {0}\n  Error: {1}".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), ToString(), AnalyzedError.ErrorMsg);
        TryCount = 0;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Command execution failed with a critical error that, per system configuration, requires termination of all further processing.", AnalyzedError.ErrorDescription);
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        // The exception records whether this same result also froze GDS access, as applied at the
        // top of this method.
        throw new FatalFunctionCallException(ToString(), ErrorMessage) { IsGdsAccessFrozen = AnalyzedError.FreezeGdsAccess > TimeSpan.Zero };
      }

      // The dirty state is read live here, not from the earlier snapshot. MarkAsDirty below then
      // stops any later attempt of this call from reopening the session.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.SimultaneousChanges) && TryCount > 0 && !_session.IsClosed && !string.IsNullOrWhiteSpace(_session.PNRLock) && !_session.IsDirty)
      {
        _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
        GdsBooking booking = ObjectFabric.GetObjectsFromContext<GdsBooking>(context).FirstOrDefault(x => _session.PNRLock?.Contains(x.PNR) ?? false);
        if (booking != null)
        {
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "'Simultaneous Changes' status detected. No modifications were made to the reservation. Attempting to reload the PNR.", AnalyzedError.ErrorDescription);
          AddInfoMessage("'Simultaneous Changes' status detected. No modifications were made to the reservation. Attempting to reload the PNR.");
          _logger.Debug("SimultaneousChanges flag detected with non-changed reservation. Trying to reload");
          _session.MarkAsDirty();
          // Reloads the booking by ignoring the pending changes and re-reading, with 10 as the
          // last argument. Success returns, and the loop retries the command.
          var reloadResult = _session.IgnoreAndReread(context, booking, 10);
          if (reloadResult.OK)
          {
            _session.AfterOk(context, ToString(), FunctionType, BookChangedPart);
            return;
          }
          context.AddSystemError(ToString(), _session.LastCommandError ?? "Unknown error", "The GDS session will be terminated because the PNR failed to load.");
        }
        else _logger.Warning("SimultaneousChanges flag detected with non-changed reservation but cannot get booking");

        // If the reload failed and a PNR is still locked without IsAAAFull, the session is
        // terminated. Otherwise execution reaches the postpone branch, which throws when
        // AnalyzeErrorExtend set its one-minute PostponeDelay.
        if (!string.IsNullOrWhiteSpace(_session.PNRLock) && !_session.IsAAAFull)
        {
          _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
          AddInfoMessage("The GDS session is considered broken as no PNR loaded");
          _session.Terminate(context);
          return;
        }
      }

      // Any non-zero postpone delay ends the call. The exception carries the resume time (now plus
      // the delay, for example 90 seconds), the fatal-stop interval, the session's last command
      // and error, and the freeze and simultaneous-changes flags.
      if (AnalyzedError.PostponeDelay != TimeSpan.Zero)
      {
        _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
        _logger.Information("The execution of the command was completed with the requirement to postpone further processing for {Delay}.\n  Command: {Name}\n  Error: {Error}", AnalyzedError.PostponeDelay, ToString(), AnalyzedError.ErrorMsg);
        var info = string.Format("The execution of the command was completed with the requirement to postpone further processing for {0}.\n  Command: {1}\n  Error: {2}".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), AnalyzedError.PostponeDelay.ToHumanString(true, CultureDomain.UnitedKingdomCultureInfo), ToString(), AnalyzedError.ErrorMsg);
        AddInfoMessage(info);
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Command execution failed with an error requiring processing to be aborted and delayed for " + AnalyzedError.PostponeDelay.ToHumanString(true, CultureDomain.UnitedKingdomCultureInfo) + ".", AnalyzedError.ErrorDescription);
        throw new PostponeNeededException(ToString(), info, DateTime.UtcNow.Add(AnalyzedError.PostponeDelay), _session.LastCommand, _session.LastCommandError)
        {
          PostponeToFatalStopInterval = AnalyzedError.PostponeToFatalStopInterval,
          IsGdsAccessFrozen = AnalyzedError.FreezeGdsAccess > TimeSpan.Zero,
          IsSimultaneousChanges = (AnalyzedError.ErrorResult & AnalyzeErrorResultEnum.SimultaneousChanges) ==
                                  AnalyzeErrorResultEnum.SimultaneousChanges
        };
      }

      // A break, whether from analysis, from an additional command or from a failed reopen, ends
      // the call with the accumulated ErrorMessage.
      if ((AnalyzedError.ErrorResult & AnalyzeErrorResultEnum.BreakProcessing) == AnalyzeErrorResultEnum.BreakProcessing)
      {
        _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
        var error = "The command failed with requirement to break processing.\n  Command: " + ToString() + "\n  Error: " + AnalyzedError.ErrorMsg;
        TryCount = 0;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Command execution failed with a critical error that, per system configuration, requires break processing.", AnalyzedError.ErrorDescription);
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        throw new BreakProcessingException(ToString(), ErrorMessage);
      }

      // Non-repeatable errors, or a context that forbids repeats, zero TryCount without throwing.
      // CallCore then returns null.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoRepeat) || context.NoRepeatsOnErrors())
      {
        if (context.NoRepeatsOnErrors())
        {
          // ReSharper disable once ExplicitCallerInfoArgument
          _logger.Debug("Repeats disabled by context: {BackendHints}", context.BackendHints);
        }
        _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
        var error = "The command failed with no way to retry the execution.\n  Command: " + ToString() + "\n  Error: " + AnalyzedError.ErrorMsg;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The command execution terminated with a persistent error condition that cannot be resolved through command repetition.", AnalyzedError.ErrorDescription);
        TryCount = 0;
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
      }
      else
      {
        string errText, errDetails;
        // A session that is no longer ready cannot take a retry, so the loop is ended here without
        // calling AfterError.
        if (!_session.IsReady)
        {
          errText = "The GDS session is closed. Call repeat is not possible.";
          errDetails = errText;
          _logger.Debug("Session is closed. No repeats are possible");
          TryCount = 0;
        }
        else
        {
          _session.AfterError(context, AnalyzedError, ToString(), FunctionType);
          // With attempts left the failure is only noted and the loop retries. The note shows how
          // many attempts remain.
          if (TryCount > 0)
          {
            errDetails = "Command failed - attempting to retry.";
            errText = $"The command fails, but allows to retry the execution.\n  Command: {ToString()}\n  Error: {AnalyzedError.ErrorMsg}\n  TryCount: {TryCount}";
            _logger.Debug("The command fails, but allows to retry the execution.\n  Command: {Name}\n  Error: {Error}\n  TryCount: {TryCount}", ToString(), AnalyzedError.ErrorMsg, TryCount);
          }
          else
          {
            errDetails = "Command failed - no retry attempts will be made.";
            errText = "The command failed, all execution attempts were exhausted.\n  Command: " + ToString() + "\n  Error: " + AnalyzedError.ErrorMsg;
            // Also brings a negative count, which follows from a MaxRepeatCount of 0, back to
            // zero.
            TryCount = 0;
          }
        }
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, errDetails, AnalyzedError.ErrorDescription);
        AddErrorMessage(errText, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
      }
    }

    /// <summary>
    /// Processing the result of a function call.
    /// Something is not good in the execution of the command,
    /// analyzes the causes, and decides what to do next.
    /// If everything is OK, then continues execution.
    /// </summary>
    private async Task ProcessErrorAsync(DataContext context, CancellationToken ct)
    {
      // Same decision sequence as ProcessError. The session and command calls are awaited and get
      // the token, and the pause and the final retry decision react to cancellation.
      if (AnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK) _session.AddError(AnalyzedError, ToString());

      if (AnalyzedError.FreezeGdsAccess > TimeSpan.Zero)
      {
        _logger.Warning("The creation of new {Gds} sessions will be banned for the next {Delay}.\n  Last command: {Name}\n  Error: {Error}", _session.GDSType, AnalyzedError.FreezeGdsAccess, ToString(), AnalyzedError.ErrorMsg);
        var info = string.Format("New {0} session creation is blocked for the next  {1}.\n  Last command: {2}\n  Error: {3}".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), _session.GDSType, AnalyzedError.FreezeGdsAccess.ToHumanString(true, CultureDomain.UnitedKingdomCultureInfo), ToString(), AnalyzedError.ErrorMsg);
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, string.Format("New {0} session creation is blocked for the next  {1}.".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), _session.GDSType, AnalyzedError.FreezeGdsAccess.ToHumanString(true, CultureDomain.UnitedKingdomCultureInfo)), AnalyzedError.ErrorDescription);
        AddErrorMessage(info, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        // The freeze itself is awaited and can be cancelled through the token, while the email is
        // sent synchronously.
        GdsAccessFreeze freeze = await _session.FreezeGdsAccessAsync(context, AnalyzedError.FreezeGdsAccess, ct).ConfigureAwait(false);
        GdsFrozenAccessEmail.Send(context, _session, ToString(), AnalyzedError.ErrorMsg, freeze.FrozenUntilUtc);
      }

      // После ошибки могут потребоваться дополнительные команды. Они выполняются до любых других действий, чтобы эти действия вообще не были произведены.
      if (AnalyzedError.AdditionalCommands?.Length > 0)
      {
        _logger.Warning("It is necessary to execute an additional command {SpecialCommand} after the error in the command \"{Name}\"\n  Error: {Error}", string.Join(", ", AnalyzedError.AdditionalCommands.Select(x => x.Name)), ToString(), AnalyzedError.ErrorMsg);
        // Выполняем дополнительные команды.
        var myBusinessContext = "Process additional commands for " + ToString() + ".";
        context.PushBusinessContext(myBusinessContext);
        try
        {
          foreach (var command in AnalyzedError.AdditionalCommands)
          {
            // Same nesting guard as the sync version: levels 1 to 3 run commands, and level 4 is
            // blocked.
            if (context.BusinessContext.Count(x => x == myBusinessContext) > 3)
            {
              _logger.Warning("A loop has been found. Command {Command} execution blocked", command.Name);
              var error = $"It is necessary to execute an additional command \"{command.Name}\" after the error in the command \"{ToString()}\"\n\\tError: {AnalyzedError.ErrorMsg}\n\\tBut a loop has been found. Command execution blocked!";
              context.AddSystemError(ToString(), "An execution loop was detected.", error);
              AddErrorMessage(error, "Cycle");
              AnalyzedError.ErrorMsg += "\n" + error;
            }
            else
            {
              var info = $"It is necessary to execute an additional command \"{command.Name}\" after the error in the command \"{ToString()}\"\n  Error: {AnalyzedError.ErrorMsg}";
              AddInfoMessage(info);
              context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, $"It is necessary to execute an additional command \"{command.Name}\" after the error in the command \"{ToString()}\"", AnalyzedError.ErrorDescription);
              // Commands run one after another. Each is awaited before the next, and the error
              // flags of each are OR-ed into the result.
              var res = await command.ExecuteCommandAsync(context, _session, AnalyzedError.ErrorMsg, ct).ConfigureAwait(false);
              if (res.ErrorResult != AnalyzeErrorResultEnum.OK)
              {
                var err = res.ErrorMsg;
                context.AddSystemError(ToString(), err, info, res.ErrorDescription);
                AddErrorMessage(err, command.Name);
                AnalyzedError.ErrorResult |= res.ErrorResult;
              }
              if (_session.IsClosed) return;
            }
          }
        }
        finally
        {
          context.PopBusinessContext(1);
        }
      }

      //true=Session is Outdated/should not be re-open
      //false=session is work and not outdated
      var isDirty = _session.IsDirty;

      // Unlike the sync version, the pause can be cut short by the token, and the lock is held
      // only while awaiting.
      if (AnalyzedError.Delay > TimeSpan.Zero && !context.NoRepeatsOnErrors())
      {
        _logger.Information("It takes a pause for {Delay} after the command \"{Name}\"", AnalyzedError.Delay, ToString());
        var info = string.Format("It takes a pause for {0} after the command \"{1}\"".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), AnalyzedError.Delay, ToString());
        AddInfoMessage(info);
        try
        {
          await Task.Delay(AnalyzedError.Delay, ct).ConfigureAwait(false);
        }
        catch (AggregateException ae)
        {
          // Handle rethrows unless every inner exception is a cancellation.
          ae.Handle(ex => ex is OperationCanceledException);
        }
        catch (OperationCanceledException ex)
        {
          // Cancellation from this method's token ends the pause early and continues to the
          // decisions below; a cancellation from any other token propagates.
          if (ex.CancellationToken != ct) throw;
        }
      }

      if (AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.OK)
      {
        await _session.AfterOkAsync(context, ToString(), FunctionType, BookChangedPart).ConfigureAwait(false);
        return;
      }

      // Сессию считаем сломанной, если вернули данную ошибку, хотя это не всегда так.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection))
      {
        // Same as the sync path: the session is marked broken before AfterErrorAsync and the
        // termination.
        _session.MarkAsBroken();
      }

      var dontReopen = context.NoRepeatsOnErrors();

      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.TerminateSession) ||
          AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection))
      {
        await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
        // A session that failed on its first call is not reopened.
        dontReopen |= _session.CallNumber == 1;
        if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection))
        {
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The GDS session is considered broken.", AnalyzedError.ErrorDescription);
          AddInfoMessage("The GDS session is considered broken: " + AnalyzedError.ErrorMsg);
          await _session.TerminateAsync(context).ConfigureAwait(false);
        }
        else
        {
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The GDS session will be terminated due to an error.", AnalyzedError.ErrorDescription);
          AddInfoMessage("GDS session terminated after error: " + AnalyzedError.ErrorMsg);
          await _session.TerminateAsync(context, true).ConfigureAwait(false);
        }
      }

      // если сессия сломалась или закрылась, пытаемся перезапустить сессию, чтобы закончить задачу.
      // если это было чтение, то перечитываем. если добавление или удаление, то пытаемся пересоздать и применить команду заново.
      // создавать сессию нужно только если команда работала с объеектом. В ином случае смысла дальше действовать нет.
      // только если задача еще не была изменена, так как иначе теряются внесенные изменения.
      if (!_session.IsReady && !isDirty && TryCount > 0 && !dontReopen && (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.BrokenConnection) || AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.TerminateSession)))
      {
        AddInfoMessage("GDS session was broken and terminated. No changes were made to this reservation. Let's try to re-connect and re-read the PNR.");
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The GDS session was terminated unexpectedly. No modifications were made to the reservation. Attempting to reconnect and reload the PNR.", AnalyzedError.ErrorDescription);
        // The reopen uses the PCC captured in OnBefore and can be cancelled.
        if (await _session.ReopenSessionAndReloadPnrAsync(context, _lastPcc, ct).ConfigureAwait(false))
        {
          await _session.AfterOkAsync(context, ToString(), FunctionType, BookChangedPart).ConfigureAwait(false);
          return;
        }
        if (_session.IsClosed)
        {
          context.AddSystemError(ToString(), _session.LastCommandError ?? "Unknown error", "The GDS session was terminated unexpectedly. No modifications were made to the reservation. However, reconnection and PNR re-read attempts were unsuccessful.");
          AddErrorMessage(_session.LastCommandError ?? "Unknown error", "Reopen");
          return;
        }
        // As in the sync version, a failed reopen on a session that is still open forces a break
        // and blocks the PNR re-read below.
        AnalyzedError.ErrorResult |= AnalyzeErrorResultEnum.BreakProcessing;
        dontReopen = true;
      }

      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.ReopenPnr))
      {
        if (isDirty)
        {
          _logger.Warning("Cannot re-open PNR due to dirty flag being set");
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "PNR reload will not be performed - unsaved changes would be lost.", AnalyzedError.ErrorDescription);
        }
        else if (dontReopen)
        {
          _logger.Warning("Cannot re-open PNR due to \"Don't reopen\" flag");
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "PNR reload has been blocked due to a 'Do Not Reload' flag set during processing.", AnalyzedError.ErrorDescription);
        }
        else if (TryCount > 0)
        {
          // The booking is matched by the substring test against PNRLock, as in the sync path.
          GdsBooking booking = ObjectFabric.GetObjectsFromContext<GdsBooking>(context).FirstOrDefault(x => _session.PNRLock?.Contains(x.PNR) ?? false);
          if (booking != null)
          {
            context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "No modifications were made to the reservation. Attempting to reload the PNR.", AnalyzedError.ErrorDescription);
            AddInfoMessage("No changes were made to this reservation. Let's try to re-read the PNR.");
            _logger.Debug("No changes were made to this reservation. Let's try to re-read the PNR");
            await _session.AaaEmptyAsync(context);
            // The re-read takes the token and asks for GdsBookingPartEnum.None, and success leads
            // to a retry of the command.
            var rereadResult = await _session.ReReadAsync(context, booking, ct, GdsBookingPartEnum.None);
            if (rereadResult.OK)
            {
              await _session.AfterOkAsync(context, ToString(), FunctionType, BookChangedPart).ConfigureAwait(false);
              return;
            }
            context.AddSystemError(ToString(), _session.LastCommandError ?? "Unknown error", "Re-read the PNR was failed.");
            AddErrorMessage(_session.LastCommandError ?? "Unknown error", "ReRead");
          }
          else
          {
            _logger.Warning("Cannot re-open PNR due no booking");
            context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Cannot reopen PNR - no booking record exists.", AnalyzedError.ErrorDescription);
          }
          // If no PNR could be loaded, the session is terminated instead of being retried.
          if (!string.IsNullOrWhiteSpace(_session.PNRLock) && !_session.IsAAAFull)
          {
            await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
            AddInfoMessage("The GDS session is considered broken as no PNR loaded");
            await _session.TerminateAsync(context).ConfigureAwait(false);
            return;
          }
        }
      }

      // Если ошибка означает, что в системе нет такого объекта, то следует прервать работу и оповестить об ошибке, так как продолжение работы бессмысленно.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds))
      {
        // As in the sync path, a missing object zeroes TryCount and throws NoBookingException.
        await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
        string error = $"Error indicates that there is no object in the system.\n  Command: {ToString()}\n  Error: {AnalyzedError.ErrorMsg}";
        LogAnalyzedError();
        TryCount = 0;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Error indicates that there is no object in the system.", AnalyzedError.ErrorDescription);
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        throw new NoBookingException(ErrorMessage);
      }

      // Если ошибка означает, что надо остановить дальнейшую обработку, то сюда на третий раз будет проверка условия TryCount > 0
      if ((AnalyzedError.ErrorResult & AnalyzeErrorResultEnum.NoFurtherProcessing) == AnalyzeErrorResultEnum.NoFurtherProcessing)
      {
        await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
        _logger.Warning("The execution of the command was completed with the requirement to stop further processing.\n  Command: {Name}\n  Error: {Error}", ToString(), AnalyzedError.ErrorMsg);
        var error = string.Format("The execution of the command was completed with the requirement to stop further processing due to the system configuration.\n  Command: {0}\n  Error: {1}".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), ToString(), AnalyzedError.ErrorMsg);
        TryCount = 0;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Command execution failed with a critical error that, per system configuration, requires termination of all further processing.", AnalyzedError.ErrorDescription);
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        throw new FatalFunctionCallException(ToString(), ErrorMessage) { IsGdsAccessFrozen = AnalyzedError.FreezeGdsAccess > TimeSpan.Zero };
      }

      // The dirty state is read live, and MarkAsDirty below keeps later attempts from reopening.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.SimultaneousChanges) && TryCount > 0 && !_session.IsClosed && !string.IsNullOrWhiteSpace(_session.PNRLock) && !_session.IsDirty)
      {
        await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
        GdsBooking booking = ObjectFabric.GetObjectsFromContext<GdsBooking>(context).FirstOrDefault(x => _session.PNRLock?.Contains(x.PNR) ?? false);
        if (booking != null)
        {
          context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "'Simultaneous Changes' status detected. No modifications were made to the reservation. Attempting to reload the PNR.", AnalyzedError.ErrorDescription);
          AddInfoMessage("\"Simultaneous Changes\" status detected. No changes were made to this reservation. Let's try to re-read the PNR.");
          _logger.Debug("SimultaneousChanges flag detected with non-changed reservation. Trying to reload");
          _session.MarkAsDirty();
          var reloadResult = await _session.IgnoreAndRereadAsync(context, booking, ct, 10).ConfigureAwait(false);
          if (reloadResult.OK)
          {
            await _session.AfterOkAsync(context, ToString(), FunctionType, BookChangedPart).ConfigureAwait(false);
            return;
          }
          context.AddSystemError(ToString(), _session.LastCommandError ?? "Unknown error", "The GDS session will be terminated because the PNR failed to load.");
        }
        else _logger.Warning("SimultaneousChanges flag detected with non-changed reservation but cannot get booking");

        if (!string.IsNullOrWhiteSpace(_session.PNRLock) && !_session.IsAAAFull)
        {
          await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
          AddInfoMessage("The GDS session is considered broken as no PNR loaded");
          await _session.TerminateAsync(context).ConfigureAwait(false);
          return;
        }
      }

      // A non-zero postpone delay throws PostponeNeededException with the same payload as the sync
      // version.
      if (AnalyzedError.PostponeDelay != TimeSpan.Zero)
      {
        await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
        _logger.Information("The execution of the command was completed with the requirement to postpone further processing for {Delay}.\n  Command: {Name}\n  Error: {Error}", AnalyzedError.PostponeDelay, ToString(), AnalyzedError.ErrorMsg);
        var info = string.Format("The execution of the command was completed with the requirement to postpone further processing for {0}.\n  Command: {1}\n  Error: {2}".LocalizeTo(CultureDomain.UnitedKingdomCultureInfo), AnalyzedError.PostponeDelay.ToHumanString(true, CultureDomain.UnitedKingdomCultureInfo), ToString(), AnalyzedError.ErrorMsg);
        AddInfoMessage(info);
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Command execution failed with an error requiring processing to be aborted and delayed for " + AnalyzedError.PostponeDelay.ToHumanString(true, CultureDomain.UnitedKingdomCultureInfo) + ".", AnalyzedError.ErrorDescription);
        throw new PostponeNeededException(ToString(), info, DateTime.UtcNow.Add(AnalyzedError.PostponeDelay), _session.LastCommand, _session.LastCommandError)
        {
          PostponeToFatalStopInterval = AnalyzedError.PostponeToFatalStopInterval,
          IsGdsAccessFrozen = AnalyzedError.FreezeGdsAccess > TimeSpan.Zero,
          IsSimultaneousChanges = (AnalyzedError.ErrorResult & AnalyzeErrorResultEnum.SimultaneousChanges) == AnalyzeErrorResultEnum.SimultaneousChanges
        };
      }

      // A break ends the call with BreakProcessingException.
      if ((AnalyzedError.ErrorResult & AnalyzeErrorResultEnum.BreakProcessing) == AnalyzeErrorResultEnum.BreakProcessing)
      {
        await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
        var error = "The command failed with requirement to break processing.\n  Command: " + ToString() + "\n  Error: " + AnalyzedError.ErrorMsg;
        TryCount = 0;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "Command execution failed with a critical error that, per system configuration, requires break processing.", AnalyzedError.ErrorDescription);
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
        throw new BreakProcessingException(ToString(), ErrorMessage);
      }

      // Non-repeatable errors, or a context without repeats, zero TryCount without throwing.
      if (AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoRepeat) || context.NoRepeatsOnErrors())
      {
        if (context.NoRepeatsOnErrors())
        {
          // ReSharper disable once ExplicitCallerInfoArgument
          _logger.Debug("Repeats disabled by context: {BackendHints}", context.BackendHints);
        }
        await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
        var error = "The command failed with no way to retry the execution.\n  Command: " + ToString() + "\n  Error: " + AnalyzedError.ErrorMsg;
        TryCount = 0;
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, "The command execution terminated with a persistent error condition that cannot be resolved through command repetition.", AnalyzedError.ErrorDescription);
        AddErrorMessage(error, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
      }
      else
      {
        string errText, errDetails;
        if (!_session.IsReady)
        {
          errText = "The GDS session is closed. Call repeat is not possible.";
          errDetails = errText;
          _logger.Debug("Session is closed. No repeats are possible");
          TryCount = 0;
        }
        else
        {
          await _session.AfterErrorAsync(context, AnalyzedError, ToString(), FunctionType).ConfigureAwait(false);
          // Present only in the async path: a cancellation request turns a pending retry into a
          // final failure, so the loop stops without another call.
          if (ct.IsCancellationRequested)
          {
            _logger.Debug("Repeats disabled by cancellation request");
            TryCount = 0;
          }
          if (TryCount > 0)
          {
            errDetails = "Command failed - attempting to retry.";
            errText = $"The command fails, but allows to retry the execution.\n  Command: {ToString()}\n  Error: {AnalyzedError.ErrorMsg}\n  TryCount: {TryCount}";
            _logger.Debug("The command fails, but allows to retry the execution.\n  Command: {Name}\n  Error: {Error}\n  TryCount: {TryCount}", ToString(), AnalyzedError.ErrorMsg, TryCount);
          }
          else
          {
            errDetails = "Command failed - no retry attempts will be made.";
            errText = "The command failed, all execution attempts were exhausted.\n  Command: " + ToString() + "\n  Error: " + AnalyzedError.ErrorMsg;
            TryCount = 0;
          }
        }
        context.AddSystemError(ToString(), AnalyzedError.ErrorMsg, errDetails, AnalyzedError.ErrorDescription);
        AddErrorMessage(errText, AnalyzedError.ErrorShortMsg ?? AnalyzedError.ErrorMsg);
      }
    }

    private void LogAnalyzedError()
    {
      // ERROR and WARN both map to Warning, and every other level, including unknown values, maps
      // to Debug, so analysed results are never logged above Warning here.
      var level = AnalyzedError.ErrorLogLevel switch
      {
        LogLevelEnum.ERROR => LogEventLevel.Warning,
        LogLevelEnum.WARN => LogEventLevel.Warning,
        LogLevelEnum.Information => LogEventLevel.Debug,
        LogLevelEnum.Verbose => LogEventLevel.Debug,
        LogLevelEnum.Success => LogEventLevel.Debug,
        _ => LogEventLevel.Debug,
      };
      // The whole result is destructured into the event, so flags, delays and messages can be
      // searched in the logs.
      _logger.Write(level, "{FunctionName} Call result analyzed as {@AnalyzedError}", FunctionName, AnalyzedError);
    }

    protected virtual TAnswer CallService(DataContext context)
    {
      // The default sync call runs the async implementation synchronously. Subclasses with a truly
      // synchronous client can override it.
      return AsyncHelpers.RunSync(() => CallServiceAsync(context));
    }

    /// <summary>
    /// Operations before calling the web service method.
    /// </summary>
    /// <returns>
    /// <c>true</c>, if the call is allowed, otherwise <c>false</c>.
    /// </returns>
    protected virtual bool OnBefore()
    {
      // _lastPcc is set only here, and only the reopen in ProcessError reads it. An override that
      // skips the base call leaves the reopen with the previous value, or null. Returning false
      // skips the attempt, and it still counts against TryCount.
      _lastPcc = _session.CurrentPCC;
      return true; // all OK.
    }

    /// <summary>
    /// Returns the session name for simpler debugging.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String"/> that represents the session instance.
    /// </returns>
    public override string ToString()
    {
      // This name labels every system error, log line and message that this function produces.
      return FunctionName;
    }
    /// <summary>
    /// Holds the info and error notes of one call attempt.
    /// </summary>
    private class FunctionMessage
    {
      readonly List<string> _text = new List<string>();
      /// <summary>
      /// Dedupe keys for errors only; info lines are deduplicated by their text.
      /// </summary>
      readonly HashSet<string> _keys = new HashSet<string>();

      public FunctionMessage(int attempt)
      {
        Attempt = attempt;
      }

      public int Attempt { get; }

      public bool HasError { get; private set; } = false;

      public void AddInfo(string msg)
      {
        // Blank lines and exact repeats are ignored, and info lines never set HasError.
        if (string.IsNullOrWhiteSpace(msg) || _text.Contains(msg)) return;
        _text.Add(msg);
      }

      public void AddError(string error, string errKey)
      {
        if (string.IsNullOrWhiteSpace(error)) return;
        // Without a key the error text itself is the key, so the same text added twice in one
        // attempt appears once.
        errKey ??= error;
        // A second error with an existing key is dropped even when its text differs.
        if (_keys.Contains(errKey)) return;
        _text.Add(error);
        _keys.Add(errKey);
        HasError = true;
      }

      public override string ToString()
      {
        // An attempt with no lines renders as null.
        if (_text.Count == 0) return null;
        // Renders as "Call attempt N." followed by the lines, joined with the platform newline.
        return $"Call attempt {Attempt}.\n{String.Join(Environment.NewLine, _text)}";
      }
    }

    /// <summary>
    /// Creates the log item for SOAP calls.
    /// </summary>
    /// <returns>Base part of SOAP call ID</returns>
    protected SoapCallLogItem GetLogItem(DataContext context)
    {
      // Each call generates a new message id and uses the session's current call number as the
      // sequence; the context id falls back to the ambient call data when no context is given.
      return new SoapCallLogItem()
        {
          FunctionName = FunctionName.Length < 150 ? FunctionName : FunctionName.Substring(0, 150),
          SessionId = _session.SessionId,
          MessageId = _session.GenerateMessageId(),
          Sequence = _session.CallNumber,
          CallContextId = context?.ContextId ?? CallDataContext.ContextId
        };
    }

    /// <summary>
    /// Creating a task source object.
    /// </summary>
    /// <typeparam name="T">Task type.</typeparam>
    /// <param name="state">
    /// Object that associates with the created source.
    /// </param>
    /// <returns>The created source object.</returns>
    protected static TaskCompletionSource<T> CreateSource<T>(object state)
    {
      // Continuations run asynchronously, so code awaiting the task does not run inline inside the
      // event handler that completes it.
      return new TaskCompletionSource<T>(state, TaskCreationOptions.RunContinuationsAsynchronously);
    }

    /// <summary>
    /// Converting event handling in an asynchronous operation by a task.
    /// </summary>
    /// <typeparam name="T">Task type.</typeparam>
    /// <param name="tcs">Task source.</param>
    /// <param name="e">Event argument.</param>
    /// <param name="getResult">Function to define a result.</param>
    /// <param name="unregisterHandler">Unregistering event handler action.</param>
    protected static void TransferCompletion<T>(TaskCompletionSource<T> tcs, AsyncCompletedEventArgs e, Func<T> getResult,Action unregisterHandler)
    {
      // Only completions carrying this source as UserState are handled; events for other
      // operations leave the task and the handler untouched.
      if (e.UserState == tcs) // in reality, this is always true (inner call)
      {
        // Cancellation takes priority over an error, and getResult is called only on success. The
        // Try methods mean a second completion does not throw.
        if (e.Cancelled) tcs?.TrySetCanceled();
        else if (e.Error != null) tcs?.TrySetException(e.Error);
        else tcs?.TrySetResult(getResult());
        // The handler is removed only after a matching completion, so it stays attached until its
        // own operation reports back.
        unregisterHandler?.Invoke();
      }
    }
  }
}
