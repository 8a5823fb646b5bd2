/*
 * Handles several session-wide concerns of a GDS session: it computes a retention segment date and
 * note for a booking, exposes optional GDS features through public wrappers over overridable
 * defaults, and looks up an office profile with a fallback session. It also guards calls with a
 * lock that can refuse calls during a cooldown, and runs a background inspector that checks the
 * connection after an idle period. Pricing runs each pricing of a lowest-price solution, reusing
 * fresh cached results or switching PCC as needed, and a license is obtained before use. Most
 * public feature methods delegate to a protected virtual counterpart, and subclasses replace the
 * defaults, which either return a failure result, do nothing or throw.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using MivoNix.Client;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Configuration;
using EVDEFEN.DataAccess;
using BrivoLio;
using BrivoLio.Storage;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.I18n.Emd;
using EVDEFEN.Mail;
using EVDEFEN.Messaging;
using EVDEFEN.Messaging.Email;
using EVDEFEN.Messaging.Text;
using EVDEFEN.Security.PasswordManager;
using EVDEFEN.Travel.DataFabric.Gds.FareRule.Facades;
using EVDEFEN.Travel.Payment;
using EVDEFEN.Travel.Processor.Template;
using AntlrParser;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Processor.PnlChange.Empty;
using EVDEFEN.Travel.Processor.PnlChange;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.OptionalService;
using Serilog;
using Serilog.Events;
using WebLogBase;
using EVDEFEN.Caching;
using EVDEFEN.Configuration.Configuration;
using EVDEFEN.Dds;
using BelbeRix.Json7;
using BelbeRix.Reports;
using BelbeRix.Templates;
using MivoNix.Json;
using MivoNix.Models.Booking;
using BrivoLio.Settings;
using EVDEFEN.EasyFare;
using EVDEFEN.Json;
using EVDEFEN.Sabre.VerSessionRlx;
using EVDEFEN.Travel.Gec.Actions;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
{
    /// <summary>
    /// Instance methods log through this type-scoped logger, while the static office-profile lookup
    /// logs through the global Log.
    /// </summary>
    protected Serilog.ILogger _logger = Log.ForContext<GdsSession>();

    /// <summary>
    /// Starts as true, so a newly constructed session counts as terminated until it is set
    /// otherwise; volatile makes writes from one thread visible to readers on others without a
    /// lock.
    /// </summary>
    protected volatile bool _terminated = true;
    /// <summary>
    /// One slot and a maximum of one, so at most one holder at a time, and unlike a lock statement
    /// it can be held across awaits.
    /// </summary>
    private readonly SemaphoreSlim _terminateLocker = new(1, 1);

    /// <summary>
    /// Only this class and subclasses can change it, and it reads Undefined until they do.
    /// </summary>
    public GdsBookingPartEnum BookingChangedParts { get; protected set; } = GdsBookingPartEnum.Undefined;

    /// <summary>
    /// Returns a retention date plus a note explaining any fallback or correction. It first picks a
    /// base date, then raises it past the last future flight, then passes it through the
    /// overridable CorrectRetentionDate. Notes from each step are joined with line breaks.
    /// </summary>
    public async Task<(DateTime RetentionDate, string Note)> CalculateRetentionSegmentDateAsync(DataContext context,
        GdsBooking book, bool fromLastSegment, int? requestDays, int minimumDaysAfterTravelEnd,
        CancellationToken ct)
    {
        // Collects the explanations; stays empty when no fallback or correction happened.
        var note = "";

        var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, CurrentPCC, false, ct)
            .ConfigureAwait(false);
        // Without an office or city, dates stay in UTC, as for a place with no time zone.
        var homeCity = office == null ? null : await office.HomeCityAsync(context, ct).ConfigureAwait(false);
        // Missed segments are ignored and the rest are sorted by UTC departure, so the last match
        // below is the latest flight.
        var segs = book.GetSegments(context)
            .OfType<GdsFlightSegment>()
            .Where(x => !x.IsMissed)
            .OrderBy(fs => fs.GetDepartureDateTimeUtc(context))
            .ToArray();
        // Latest flight that has not departed yet; null when the booking has no flights or all
        // have already left.
        var lastSeg = segs
            .LastOrDefault(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow);
        // Local office time when a home city is known, otherwise UTC.
        var now = homeCity?.UtcToLocalTime(context, DateTime.UtcNow) ?? DateTime.UtcNow;
        DateTime retentionDate;
        if (requestDays is null)
        {
            // With no requested day count the base date is local today plus 360 days, whatever
            // fromLastSegment says.
            retentionDate = (homeCity?.UtcToLocalTime(context, UnitTestHelpers.UtcNow) ?? UnitTestHelpers.UtcNow).Date.AddDays(360);
        }
        else if (fromLastSegment && lastSeg is not null)
        {
            // Counting from the last segment: a departure with 30 requested days gives that UTC
            // departure plus 30 days, converted to local time and cut to its date.
            var departure = (await lastSeg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)).AddDays(
                requestDays.Value);
            retentionDate = (homeCity?.UtcToLocalTime(context, departure) ?? departure).Date;
        }
        else
        {
            // The caller asked to count from the last segment but no future flight exists, so
            // today is used and the note says why.
            if (fromLastSegment)
                note = "Current date was used to calculate the segment retention date due to lack of itinerary";

            retentionDate = now.Date.AddDays(requestDays.Value);
        }

        _logger.Debug("Calculated retention date: {RetentionDate}, now: {Now}", retentionDate, now);

        // A null note here means no last-segment correction was made; the date then equals the
        // base date.
        var correction = (retentionDate, (string)null);

        // Keeps the retention date from falling before the end of travel. Example: base date
        // today+10, last flight leaves on day 20, minimumDaysAfterTravelEnd 3, so the date becomes
        // today+23.
        if (lastSeg is not null)
        {
            var lastSegDate = await lastSeg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
            if (lastSegDate > retentionDate)
            {
                var be = lastSegDate.AddDays(minimumDaysAfterTravelEnd).Date;

                // Dates in the note use the back-office culture's short date pattern ("d").
                correction = (be,
                    ($"Retention segment date was corrected due the estimated date was less than the date of the last segment " +
                     $"{lastSegDate.ToString("d", GlobalSettings.BackofficeCulture)} - " +
                     $"from {retentionDate.ToString("d", GlobalSettings.BackofficeCulture)} to {lastSegDate.AddDays(minimumDaysAfterTravelEnd).Date.ToString("d", GlobalSettings.BackofficeCulture)}"));
                retentionDate = lastSegDate.AddDays(minimumDaysAfterTravelEnd).Date;
            }
        }

        // Subclasses can apply their own GDS limits here; the base version only caps the distance
        // from today.
        var correctedData =
            await CorrectRetentionDate(context, retentionDate, now.Date, segs, fromLastSegment, requestDays, ct)
                .ConfigureAwait(false);

        // When both steps left a note they are joined; a null first note is treated as empty by
        // string concatenation, so the result then starts with a line break.
        if (!string.IsNullOrWhiteSpace(correctedData.Item2))
        {
            correctedData.Item2 = correction.Item2 + "\n" + correctedData.Item2;
        }
        else if (!string.IsNullOrWhiteSpace(correction.Item2))
        {
            // Only the last-segment step changed anything, so its date and note are used as they
            // stand.
            correctedData = correction;
        }

        _logger.Debug("Corrected retention date: {RetentionDate} with note: {Note}", correctedData.Item1,
            correctedData.Item2);

        // Each appended note is preceded by a line break, so a note that was empty ends up
        // starting with one.
        if (!string.IsNullOrWhiteSpace(correctedData.Item2)) note += "\n" + correctedData.Item2;

        return (correctedData.Item1, note);
    }

    /// <summary>
    /// Upper limit in days used by CorrectRetentionDate; subclasses may change it per GDS.
    /// </summary>
    protected virtual int MaxRetentionDays => 360;

    protected virtual Task<(DateTime estimatedDate, string? note)> CorrectRetentionDate(
        DataContext context, DateTime retentionDate, DateTime now,
        GdsFlightSegment[] segs, bool fromLastSegment, int? retentionDays, CancellationToken ct)
    {
        // Dates more than MaxRetentionDays ahead are pulled back to one day inside the limit.
        // Example: with 360, a date 400 days ahead becomes today+359, while one exactly 360 days
        // ahead is kept.
        if ((retentionDate - now.Date).TotalDays > MaxRetentionDays)
            return Task.FromResult((now.Date.AddDays(MaxRetentionDays - 1),
                "Retention segment date was corrected due GDS restrictions"));

        return Task.FromResult((retentionDate, (string?)null));
    }

    /// <summary>
    /// The base behaviour returns a failure result instead of throwing, so callers get a message
    /// for a GDS without MIR support.
    /// </summary>
    public Task<GdsFunctionResult> SendMirFileAsync(DataContext context, GdsBooking book, MirCmdTypeEnum cmdType,
        CancellationToken ct)
    {
        return OnSendMirFileAsync(context, book, cmdType, ct);
    }

    protected virtual Task<GdsFunctionResult> OnSendMirFileAsync(DataContext context, GdsBooking book,
        MirCmdTypeEnum cmdType, CancellationToken ct)
    {
        return Task.FromResult(new GdsFunctionResult($"Send MIR file is not implemented for {GDSType}"));
    }

    /// <summary>
    /// The base version treats nothing as a screen and returns the lines as an array; null input
    /// gives null.
    /// </summary>
    public virtual string[] MarkupScreen(IEnumerable<string> input, out bool isScreen)
    {
        isScreen = false;
        return input?.ToArray();
    }

    /// <param name="screenLines">Should contain all lines of the screen</param>
    public virtual string MakeScreenCommand(IEnumerable<string> screenLines)
    {
        // Screen mode exists only in subclasses that override this and ExitScreenAsync.
        throw new NotSupportedException($"Screen mode not supported for {GDSType}");
    }

    public virtual Task<string[]> ExitScreenAsync(DataContext context, IEnumerable<string> screenLines,
        CancellationToken ct)
    {
        throw new NotSupportedException($"Screen mode not supported for {GDSType}");
    }

    /// <summary>
    /// As with MIR files, an unsupported GDS yields a failure result rather than an exception.
    /// </summary>
    public Task<GdsFunctionResult> WriteVendorRemarkAsync(DataContext context, GdsBooking book, string carrierCode,
        string text, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        return OnWriteVendorRemarkAsync(context, book, carrierCode, text, actionEnd, ct);
    }

    protected virtual Task<GdsFunctionResult> OnWriteVendorRemarkAsync(DataContext context, GdsBooking book,
        string carrierCode,
        string text, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        return Task.FromResult(new GdsFunctionResult($"Vendor remark writing is not implemented for {GDSType}"));
    }

    /// <summary>
    /// Unlike the remark and MIR methods, a GDS without support throws here.
    /// </summary>
    public virtual Task<GdsFunctionResult> IssueCarVoucherAsync(DataContext context, GdsBooking book,
        GdsCarSegment carSegment, CancellationToken ct)
    {
        throw new NotSupportedException($"Car voucher issuance is not supported for {GDSType}");
    }

    /// <summary>
    /// The sync and async printer checks have separate hooks, and a subclass has to override each
    /// one it needs.
    /// </summary>
    public void CheckPrinters(DataContext context, PrintersContext printersContext)
    {
        OnCheckPrinters(context, printersContext);
    }

    /// <summary>
    /// No-op by default, so printer checks pass silently for a GDS that has none.
    /// </summary>
    protected virtual void OnCheckPrinters(DataContext context, PrintersContext printersContext)
    {
    }

    public Task CheckPrintersAsync(DataContext context, PrintersContext printersContext, CancellationToken ct)
    {
        return OnCheckPrintersAsync(context, printersContext, ct);
    }


    /// <summary>
    /// Completed task by default, matching the sync no-op.
    /// </summary>
    protected virtual Task OnCheckPrintersAsync(DataContext context, PrintersContext printersContext,
        CancellationToken ct)
    {
        return Task.CompletedTask;
    }


    /// <summary>
    /// The base version throws, so only a GDS that overrides OnLoadFareRuleCategoryTextAsync can
    /// load category text.
    /// </summary>
    public Task<bool> LoadFareRuleCategoryTextAsync(DataContext context, GdsFareRule gdsFareRule,
        GdsFareRuleResult gdsFareRuleResult, GdsFareRuleCategory gdsFareRuleCategory, CancellationToken ct)
    {
        return OnLoadFareRuleCategoryTextAsync(context, gdsFareRule, gdsFareRuleResult, gdsFareRuleCategory, ct);
    }

    protected virtual Task<bool> OnLoadFareRuleCategoryTextAsync(DataContext context, GdsFareRule gdsFareRule,
        GdsFareRuleResult gdsFareRuleResult, GdsFareRuleCategory gdsFareRuleCategory, CancellationToken ct)
    {
        throw new NotSupportedException($"Loading Fare Rule Category Text not supported for {GDSType}");
    }

    /// <summary>
    /// The reply is typed as object because each GDS has its own reply shape; the base version
    /// throws.
    /// </summary>
    public virtual Task<bool> HasOpElementAsync(DataContext context, object bookReply, CancellationToken ct)
    {
        throw new NotSupportedException($"Method is not supported for {GDSType}.");
    }

    /// <summary>
    /// Never throws except on cancellation; every other failure comes back as a
    /// GdsOfficeProfileResult carrying a message. It first opens a session on the requested office,
    /// and if that fails it may fall back to a plain session that can read the profile without
    /// emulating the office.
    /// </summary>
    public static async Task<GdsOfficeProfileResult> GetOfficeProfileAsync(DataContext parentContext, GdsEnum gds,
        string officeId, CancellationToken ct)
    {
        // The child context is disposed when the method returns, whichever path it takes.
        await using var context = new DataContext(parentContext, false);
        try
        {
            var sessionResult = await GetOrCreateOpenedSessionAsync(context, gds, officeId, ct).ConfigureAwait(false);
            if (!sessionResult.Ok)
            {
                // Error text is taken from the most specific source available: the result's error,
                // then the session's last command error, then a generic message.
                var switchError = sessionResult.Error?.ErrorMsg ??
                                  sessionResult.Session?.LastCommandError ??
                                  $"Cannot create {gds} session for {PccName(gds)} {officeId}.";

                // The object is built only to read its capability flag and is disposed straight
                // after; await using skips disposal when the object is null or not
                // IAsyncDisposable.
                var dummySession = await ConstructSessionObjectAsync(gds);
                await using (dummySession as IAsyncDisposable)
                {
                    if (dummySession?.CanGetOfficeProfileWithoutEmulation == true)
                    {
                        // A null office opens a session without naming an office, from which the
                        // requested office's profile is then read.
                        sessionResult = await GetOrCreateOpenedSessionAsync(context, gds, null, ct).ConfigureAwait(false);
                        // The capability is checked again on the opened session, since only that
                        // instance performs the lookup.
                        if (sessionResult.Ok && sessionResult.Session.CanGetOfficeProfileWithoutEmulation)
                        {
                            // The original switch error is passed along so the base implementation
                            // can return it as the failure message.
                            var result =
                                await sessionResult.Session.OnGetOfficeProfileWithoutEmulationAsync(context, officeId, switchError, ct)
                                    .ConfigureAwait(false);
                            return result;
                        }
                    }

                    // No fallback available, so the original switching error is returned.
                    return new GdsOfficeProfileResult(switchError);
                }

            }

            // Normal path: the session opened on the requested office reads its own profile.
            var profile = await sessionResult.Session.OnGetOfficeProfileAsync(context, officeId, ct)
                .ConfigureAwait(false);
            return profile;
        }
        catch (NotSupportedException)
        {
            // The base OnGetOfficeProfileAsync throws NotSupportedException, so a GDS without an
            // override ends up here.
            return new GdsOfficeProfileResult($"{PccName(gds)} availability check is not supported for {gds}.");
        }
        catch (PostponeNeededException pnex)
        {
            Log.Error(pnex, "GetOfficeProfileAsync for {OfficeId} in {Gds}", officeId, gds);
            // When the exception carries both the command and the GDS reply they form the message;
            // otherwise its Reason is used.
            if (pnex.GdsCommand != null && pnex.GdsError != null)
                return new GdsOfficeProfileResult($"Command \"{pnex.GdsCommand}\" returns error \"{pnex.GdsError}\".");

            return new GdsOfficeProfileResult(pnex.Reason);
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown before the general catch so callers can stop the operation.
            throw;
        }
        catch (Exception ex)
        {
            // Any other failure is logged and turned into a result with the exception message.
            Log.Error(ex, "GetOfficeProfileAsync for {OfficeId} in {Gds}", officeId, gds);
            return new GdsOfficeProfileResult(ex.Message);
        }
    }

    /// <summary>
    /// Throws so that GetOfficeProfileAsync reports the GDS as unsupported.
    /// </summary>
    protected virtual Task<GdsOfficeProfileResult> OnGetOfficeProfileAsync(DataContext context, string officeId,
        CancellationToken ct)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// False by default, which disables the fallback in GetOfficeProfileAsync.
    /// </summary>
    protected virtual bool CanGetOfficeProfileWithoutEmulation => false;

    /// <summary>
    /// The default returns the switch error as a failed result.
    /// </summary>
    protected virtual Task<GdsOfficeProfileResult> OnGetOfficeProfileWithoutEmulationAsync(DataContext context, string officeId, string switchError, CancellationToken ct)
    {
        return Task.FromResult<GdsOfficeProfileResult>(new(switchError));
    }

    /// <summary>
    /// Static dictionaries here are shared by every session in the process; ConcurrentDictionary
    /// permits concurrent reads and writes without extra locking.
    /// </summary>
    private static readonly ConcurrentDictionary<GdsEnum, Type> _gdsClassTypes = new();
    private readonly List<GdsSessionError> _errors = [];

    private static readonly ConcurrentDictionary<string, DateTime> _loadOfficeInfoFail = new();
    private static readonly ConcurrentDictionary<string, bool> _officeInfoChecked = new();
    /// <summary>
    /// Backs WaitCallLockAsync and WaitCallLock; each call returns an IDisposable whose disposal
    /// releases it.
    /// </summary>
    private readonly AsyncRecursiveLock _callLock = new();
    /// <summary>
    /// Ticks every second; the inspector wakes on each tick but only acts after the idle period.
    /// </summary>
    private readonly PeriodicTimer _inspectionTimer = new(TimeSpan.FromSeconds(1));
    /// <summary>
    /// Cancelled by the dispose methods to end the inspector loop.
    /// </summary>
    private readonly CancellationTokenSource _inspectorCts = new();
    private static readonly string[] SafeBreakErrorsOnLowerPricing = ["NO FARES/RBD/CARRIER/PASSENGER TYPE", "NO FARE FOUND FOR CLASS OF SERVICE BOOKED","UNABLE TO PRICE AS BOOKED OR BY LOW FARE FINDER", "NO COMBINABLE FARES FOR CLASS USED"];

    protected readonly HashSet<string> CreatedMasks = [];

    protected GdsSession()
    {
    }

    private static SemaphoreSlim _getAllQueuesLock = new(1, 1);

    private static readonly object RegexLock = new();

    /// <summary>
    /// Maps document type codes to PaxDocumentTypeEnum values; lookups use the default ordinal,
    /// case-sensitive comparer, so "p" finds no entry.
    /// </summary>
    private static readonly Dictionary<string, PaxDocumentTypeEnum> _paxDocTypes = new()
    {
        { "P", PaxDocumentTypeEnum.Passport },
        { "IP", PaxDocumentTypeEnum.PassportCard },
        { "I", PaxDocumentTypeEnum.IdentityCardI },
        { "C", PaxDocumentTypeEnum.IdentityCardC },
        { "A", PaxDocumentTypeEnum.IdentityCardA },
        { "F", PaxDocumentTypeEnum.ApprovedIdentityDocument },
        { "AC", PaxDocumentTypeEnum.CrewMemberCertificate },
        { "M", PaxDocumentTypeEnum.MilitaryCertificate },
        { "K", PaxDocumentTypeEnum.DhsDocument }
    };

    private static readonly SyncStateEnum[] _notRepeatStates = new[]
    {
        SyncStateEnum.NoSectionNo, SyncStateEnum.Unknown
    };

    public void WillCallLockUse()
    {
        _callLock.EnsureLockKeyCreated();
    }

    /// <summary>
    /// Takes the call lock first, then with a cooldown refuses the call by throwing
    /// OperationCanceledException when there is no session data or license, or when the license was
    /// used more recently than the cooldown. Example: cooldown 30 s and last use 10 s ago means
    /// refused; a LastUse of DateTime.MinValue counts as never used and passes.
    /// </summary>
    public async Task<IDisposable> WaitCallLockAsync(CancellationToken ct, TimeSpan? cooldownInterval = null)
    {
        var res = await _callLock.WaitAsync(ct).ConfigureAwait(false);
        if (cooldownInterval is { })
        {
            try
            {
                if (SessionData is null || SessionLicense is null ||
                    (SessionLicense.LastUse > DateTime.MinValue &&
                     DateTime.UtcNow - SessionLicense.LastUse < cooldownInterval.Value))
                {
                    throw new OperationCanceledException("Cooldown interval not exceeded");
                }

                return res;
            }
            catch
            {
                // The lock is released before rethrowing, so a refused call never leaves it held.
                res.Dispose();
                throw;
            }
        }

        return res;
    }

    /// <summary>
    /// Synchronous twin of WaitCallLockAsync with the same cooldown rule; note that the
    /// cancellation token comes last here.
    /// </summary>
    public IDisposable WaitCallLock(TimeSpan? cooldownInterval = null, CancellationToken ct = default)
    {
        var res = _callLock.Wait(ct);
        if (cooldownInterval is { })
        {
            try
            {
                if (SessionData is null || SessionLicense is null ||
                    (SessionLicense.LastUse > DateTime.MinValue &&
                     DateTime.UtcNow - SessionLicense.LastUse < cooldownInterval.Value))
                {
                    throw new OperationCanceledException("Cooldown interval not exceeded");
                }

                return res;
            }
            catch
            {
                res.Dispose();
                throw;
            }
        }

        return res;
    }
    

    public void StartInspections()
    {
        // No inspections while a debugger is attached, so pausing at breakpoints does not trigger
        // connection checks.
        if (Debugger.IsAttached) return;
        // Starts a loop only when none is running; a completed task is disposed and replaced.
        if (_inspectorTask == null || _inspectorTask.IsCompleted)
        {
            _inspectorTask?.Dispose();
            // Idle threshold is the session TTL minus 10 seconds, e.g. a 15-minute TTL makes the
            // inspector check after 14 min 50 s without use.
            _inspectorTask = InspectionTimerAsync(SessionTTL.Subtract(TimeSpan.FromSeconds(10)), _inspectorCts.Token);
        }
    }

    /// <summary>
    /// Cancels the loop before waiting for it, otherwise Wait would block on a loop still waiting
    /// for ticks; the loop catches its own cancellation, so Wait completes normally.
    /// </summary>
    private void InspectionDispose()
    {
        if (_disposed) return;
        _inspectorCts.Cancel();
        _inspectionTimer.Dispose();
        // Blocks the calling thread until the loop ends; InspectorDisposeAsync awaits instead.
        _inspectorTask?.Wait();
        _inspectorTask?.Dispose();
        _inspectorTask = null;
        _inspectorCts.Dispose();
    }

    private async ValueTask InspectorDisposeAsync()
    {
        if (_disposed) return;
        _inspectorCts.Cancel();
        _inspectionTimer.Dispose();
        if (_inspectorTask != null)
        {
            // Awaited rather than waited on, so no thread is blocked while the loop finishes.
            await _inspectorTask;
            _inspectorTask.Dispose();
            _inspectorTask = null;
        }

        _inspectorCts.Dispose();
    }


    /// <summary>
    /// Each tick compares the license's last use with checkInterval and runs a connection check in
    /// a fresh context only when the session has been idle that long. A failed check is logged and
    /// the loop keeps ticking. Cancellation ends the loop quietly, and WaitForNextTickAsync returns
    /// false once the timer is disposed.
    /// </summary>
    private async Task InspectionTimerAsync(TimeSpan checkInterval, CancellationToken ct)
    {
        try
        {
            while (await _inspectionTimer.WaitForNextTickAsync(ct).ConfigureAwait(false))
            {
                // No session data or license yet, so there is nothing to inspect on this tick.
                if (SessionData is null || SessionLicense is null)
                {
                }
                else
                {
                    if (DateTime.UtcNow - SessionLicense.LastUse >= checkInterval)
                    {
                        // Own context, labelled as the local inspector, so the check does not
                        // share state with caller contexts.
                        await using var context = new DataContext();
                        context.PushBusinessContext("Local inspector");
                        if (await CheckConnectionAsync(context, false, ct, checkInterval).ConfigureAwait(false))
                        {
                            _logger.Debug("Session successfully inspected");
                            continue;
                        }

                        _logger.Warning("Session failed to inspect");
                    }
                }
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            // Any other error ends the loop; StartInspections can start a new one because the task
            // is then completed.
            _logger.Fatal(ex, "Error in inspector");
        }
    }

    /// <summary>
    /// Returns true at the first new segment that has no matching existing segment with the same
    /// departure, arrival and flight number, and records one history item holding both segment
    /// lists. Later segments are not examined, and an empty array returns false.
    /// </summary>
    public async Task<bool> HasSegmentChangeAsync(DataContext context, GdsBooking book, GdsFlightSegment[] newSegments, CancellationToken ct)
    {
        var segments = book.GetAllFlightSegments(context);
        foreach (var newSegment in newSegments)
        {
            var segment =
                segments.FirstOrDefault(x => newSegment.Same(x, true, true));
            // A match counts as unchanged only if both times and the flight number, compared with
            // FlightNumberComparer, are equal.
            if (segment != null && !(segment.DepartureDateTime != newSegment.DepartureDateTime) &&
                !(segment.ArrivalDateTime != newSegment.ArrivalDateTime) && FlightNumberComparer.Default.Equals(segment.FlightNumber,newSegment.FlightNumber))
                continue;
            await HistoryItemFindBetterValueChangedSegment.RecordAsync(context, this, CurrentPCC, segments, newSegments, ct).ConfigureAwait(false);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Default throws NotImplementedException; subclasses provide the seat map.
    /// </summary>
    public Task<GdsSeatMap> GetSeatMapAsync(DataContext context, GdsBooking book, List<GdsFlightSegment> flightSegments, List<string> paxIndexes, CancellationToken ct)
    {
        return OnGetSeatMapAsync(context, book, flightSegments, paxIndexes, ct);
    }

    protected virtual Task<GdsSeatMap> OnGetSeatMapAsync(DataContext context, GdsBooking book, List<GdsFlightSegment> flightSegments, List<string> paxIndexes, CancellationToken ct)
    {
        throw new NotImplementedException($"Getting Seat Map is not implemented for {GDSType}");
    }

    public Task<TakeSeatResult[]> TakeSeatsAsync(DataContext context, GdsBooking book, IEnumerable<TakeSeatRequest> seatsToTake, GdsSeatMap? seatMap, CancellationToken ct)
    {
        // In dry-run mode no GDS command is sent; each request gets a failure result, in the same
        // order as the requests.
        if (IsDryRun(context))
        {
            return Task.FromResult(seatsToTake.Select(x => new TakeSeatResult(x, "Test mode. Cannot take seats")).ToArray());
        }

        return OnTakeSeatsAsync(context, book, seatsToTake, seatMap, ct);
    }

    protected virtual Task<TakeSeatResult[]> OnTakeSeatsAsync(DataContext context, GdsBooking book, IEnumerable<TakeSeatRequest> seatsToTake, GdsSeatMap? seatMap, CancellationToken ct)
    {
        throw new NotImplementedException($"Taking seats is not implemented for {GDSType}");
    }

    /// <summary>
    /// A dry run returns no seat results but records a history event, which is returned together
    /// with the results.
    /// </summary>
    public async Task<TakeSeatResults> RestoreSeatsAsync(DataContext context, GdsBooking book, IEnumerable<BookedSeat> seatsToTake, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            var result = Array.Empty<TakeSeatResult>();
            var historyEvent = await HistoryItemDryRunRestoreSeats.RecordAsync(context, this, ct).ConfigureAwait(false);
            return new TakeSeatResults(result, historyEvent);
        }

        return await OnRestoreSeatsAsync(context, book, seatsToTake, ct).ConfigureAwait(false);
    }

    protected virtual Task<TakeSeatResults> OnRestoreSeatsAsync(DataContext context, GdsBooking book, IEnumerable<BookedSeat> seatsToTake, CancellationToken ct)
    {
        throw new NotSupportedException($"Restoration of booked seats is not implemented for {GDSType}");
    }

    public Task<GdsOptionalServicesOffers> GetOptionalServicesOffersAsync(DataContext context, GdsBooking book, string[] supplierCodes, CancellationToken ct)
    {
        return OnGetOptionalServicesOffersAsync(context, book, supplierCodes, ct);
    }

    protected virtual Task<GdsOptionalServicesOffers> OnGetOptionalServicesOffersAsync(DataContext context, GdsBooking book, string[] supplierCodes, CancellationToken ct)
    {
        throw new NotSupportedException($"Getting optional services offers is not implemented for {GDSType}");
    }

    /// <summary>
    /// Same dry-run handling as TakeSeatsAsync: one failure result per request and nothing sent to
    /// the GDS.
    /// </summary>
    public Task<TakeOptionalServiceResult[]> TakeOptionalServicesAsync(DataContext context, GdsBooking book, IEnumerable<TakeOptionalServiceRequest> optionalServicesToTake, GdsOptionalServicesOffers? offers, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            return Task.FromResult(optionalServicesToTake.Select(x => new TakeOptionalServiceResult(x, "Test mode. Cannot take seats")).ToArray());
        }

        return OnTakeOptionalServicesAsync(context, book, optionalServicesToTake, offers, ct);
    }

    protected virtual Task<TakeOptionalServiceResult[]> OnTakeOptionalServicesAsync(DataContext context,
        GdsBooking book, IEnumerable<TakeOptionalServiceRequest> optionalServicesToTake,
        GdsOptionalServicesOffers? offers, CancellationToken ct)
    {
        throw new NotSupportedException($"Taking optional services is not implemented for {GDSType}");
    }

    /// <summary>
    /// Dry run records a history event and returns empty results instead of calling the GDS.
    /// </summary>
    public async Task<TakeOptionalServiceResults> RestoreOptionalServicesAsync(DataContext context, GdsBooking book,
        IEnumerable<BookedAncillaryService> servicesToRestore, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            var historyEvent = await HistoryItemDryRunRestoreSeats.RecordAsync(context, this, ct).ConfigureAwait(false);
            return new TakeOptionalServiceResults(Array.Empty<TakeOptionalServiceResult>(), historyEvent);
        }

        return await OnRestoreOptionalServicesAsync(context, book, servicesToRestore, ct).ConfigureAwait(false);
    }

    protected virtual Task<TakeOptionalServiceResults> OnRestoreOptionalServicesAsync(DataContext context,
        GdsBooking book, IEnumerable<BookedAncillaryService> servicesToRestore, CancellationToken ct)
    {
        throw new NotSupportedException($"Restoration of booked optional services is not implemented for {GDSType}");
    }

    /// <summary>
    /// Prices each pricing of a lowest-price solution and returns one result per pricing, in order,
    /// then saves the solution. Errors from the GDS become failure results, except when the session
    /// is no longer ready or GDS access is frozen, which rethrow.
    /// </summary>
    public async Task<GdsPricingResult[]?> CalculatePricingAsync(DataContext context, GdsBooking book, GdsPricingSolution pricingSolution, string? pricingPcc, int useCachedAgeMinutes, FareTypeEnum fareType, bool fareTypeFromCommand, CancellationToken ct = default)
    {
        // The session must be ready; a closed session stops processing at once.
        if (!IsReady) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        // Clears the previous command error so errors seen later belong to this run.
        ClearLastCommandError();

        var newPricingSolution = pricingSolution;
        // Any other solution type is first turned into a lowest-price solution, which is what gets
        // priced and saved.
        if (pricingSolution.SolutionType != GdsPricingSolutionTypeEnum.Lowest)
        {
            newPricingSolution = await GdsPricingSolution.GetOrBuildLowestPricesSolutionAsync(context, book, pricingSolution, fareType, fareTypeFromCommand, ct).ConfigureAwait(false);
        }

        var pricings = await CombinePricingParametersAsync(context, this, book, newPricingSolution, pricingPcc, true, fareTypeFromCommand, ct).ConfigureAwait(false);

        var result = new List<GdsPricingResult>();

        if (pricings != null)
        {
            // Pricing options that are cancelled for this GDS are stripped from each test pricing
            // below.
            var cancelPricingOptions = PricingExperiments.GetCancelledPricingOptions(GDSType);

            foreach (var pricing in pricings)
            {
                var checkPricing = pricing;

                // A GdsPricing is replaced by the solution's test pricing, and it is that copy
                // which is priced and updated.
                if (checkPricing is GdsPricing checkTestPricing)
                {
                    var testPricing = await newPricingSolution.GetOrCreateTestPricingAsync(context, checkTestPricing, pricingPcc, ct: ct).ConfigureAwait(false);
                    checkPricing = testPricing;
                    GdsPricing.CancelPricingOptions(testPricing, cancelPricingOptions);
                }

                // The check covers the whole booking, so while any segment is waitlisted every
                // pricing gets the same message and none is priced.
                var remainingSegments = book.GetAllFlightSegments(context).Where(x => x.OnWaitList).ToArray();
                if (remainingSegments.Length > 0)
                {
                    result.Add(new GdsPricingResult($"Evaluation is not carried out due to the segment on the waiting list.\n{string.Join("\n", remainingSegments.Select(x => x.ToHumanString()))}") { PricingId = checkPricing.Index });
                    continue;
                }

                // Cached results are reused only when younger than the limit and priced on today's
                // local date. Example: a limit of 60, a result 45 minutes old but priced before
                // local midnight means it is priced again.
                if (useCachedAgeMinutes > 0)
                {
                    var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, checkPricing.PCC, false, ct).ConfigureAwait(false);
                    var homeCity = officeInfo != null ? await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false) : null;

                    var cachedResult = checkPricing.GetLowestResult(context);

                    // Without a home city both dates are null and compare equal, so only the age
                    // limit applies.
                    var getCurrentResultIfDateEqualsCached = (cachedResult != null)
                                                             && (cachedResult.ResultAge.TotalMinutes < useCachedAgeMinutes)
                                                             && homeCity?.UtcToLocalTime(context, cachedResult.Priced).Date == homeCity?.UtcToLocalTime(context, UnitTestHelpers.UtcNow).Date;

                    if (getCurrentResultIfDateEqualsCached)
                    {
                        _logger.Information("Use cached result for pricing:\n{Pricing}\n\nResult:\n{PricingResult}", checkPricing.ToString(context, book), cachedResult?.ToString());
                        result.Add(cachedResult!);
                        continue;
                    }
                }

                // Pricing runs under the pricing's own PCC; if switching fails, that pricing gets
                // a failure result and the loop moves on.
                if (CurrentPCC != checkPricing.PCC && !string.IsNullOrWhiteSpace(checkPricing.PCC) && !await SwitchPccAsync(context, checkPricing.PCC, ct: ct).ConfigureAwait(false))
                {
                    var message = $"Cannot switch PCC for method FindLowestValue from {CurrentPCC} to {checkPricing.PCC}";
                    result.Add(new GdsPricingResult(message));
                    continue;
                }

                // Assigned in every path below; exceptions other than the two caught ones
                // propagate out of the method.
                GdsPricingResult priceResult = null!;

                try
                {
                    priceResult = await OnFindLowestValueAsync(context, book, checkPricing, ct).ConfigureAwait(false) ?? new GdsPricingResult("Cannot get lowest value") { PricingId = checkPricing.Index };
                }
                catch (BreakProcessingException ex)
                {
                    // The inner exception's message is used when present, being closer to the GDS
                    // reply.
                    priceResult = ex.InnerException != null ? new GdsPricingResult(ex.InnerException.Message) : new GdsPricingResult(ex.Message);

                    if (!IsReady) throw;
                }
                catch (FatalFunctionCallException ex)
                {
                    priceResult = new GdsPricingResult(ex.Message);

                    if (!IsReady) throw;
                    // Frozen GDS access is rethrown even when the session is still ready, since
                    // further pricing would fail too.
                    if (ex.IsGdsAccessFrozen) throw;
                }

                // Cached and skipped pricings bypass this, so only freshly priced results are
                // stored and added to the solution.
                result.Add(priceResult);
                checkPricing.SetLowestResult(priceResult);

                if (checkPricing is GdsPricing pricing1)
                {
                    newPricingSolution.AddPricing(context, pricing1);
                }
            }
        }

        // Saved even when no pricings were produced.
        await newPricingSolution.SaveAsync(context, newPricingSolution.EditMode, ct).ConfigureAwait(false);

        return result.ToArray();
    }

    /// <summary>
    /// Obtains a license from the core client unless the current one is Active or Warning; the
    /// request waits up to waitTimeoutMs.
    /// </summary>
    public async Task EnsureSessionLicenseAsync(DataContext context, string? pcc, int waitTimeoutMs, CancellationToken ct = default)
    {
        if (SessionLicense?.State == CoreLicenseStateEnum.Active || SessionLicense?.State == CoreLicenseStateEnum.Warning) return;

        // Without a core client no license can be requested, so the call fails instead of leaving
        // the session unlicensed.
        if (context.CoreClient == null) throw new NullReferenceException("context.CoreClient must be specified to obtain a GDS session license.");

        // The license type comes from the GDS type and the PCC search data from the given PCC; the
        // result replaces SessionLicense.
        SessionLicense = await context.CoreClient.GetGdsConnectionLicenseAsync(GDSType.ToLicenseType(), null, GetPccDataSearch(pcc), true, waitTimeoutMs, ct).ConfigureAwait(false);
    }
}
