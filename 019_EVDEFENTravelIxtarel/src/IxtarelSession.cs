/*
 * Implements an Ixtarel GDS session that keeps its bookings as GdsBooking records in the database
 * instead of talking to a remote host. Opening, clearing, terminating and connection checks do no
 * work and report success. Switching PCC only stores the code in _pcc, and new bookings later use
 * it. Writing or removing remarks does not touch the booking at once: each request is added to
 * DeferredOperations, the session data is stored, and the action end decides whether to commit. A
 * commit applies the queued operations in order, clears the queue, stores session data, resets
 * IsDirty and saves the booking; ignore-and-reread just drops the queue.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Ixtarel.DataFabric;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds.Transport;

namespace EVDEFEN.Travel.Ixtarel;

/// <summary>
/// Имплементация метода соединения Ixtarel GDS TmpMsg
/// </summary>
public partial class IxtarelSession : GdsSessionOptimization, IGdsSessionCaching<GdsBooking>
{
    
    #region Private methods
    /// <summary>
    /// Builds a tattoo from 16 random GUID bytes in Base64, which is always 24 characters ending in
    /// "==". Every remark that reaches OnWriteRemarkAsync gets a new one.
    /// </summary>
    public static string NewTattoo() => Convert.ToBase64String(Guid.NewGuid().ToByteArray());
    /// <summary>
    /// Для сохранения ожидающих коммита отложенных операций
    /// </summary>
    private readonly List<IxtarelOperationBase> DeferredOperations = [];
    
    /// <summary>
    /// Holds the PCC from the last OnSwitchPccAsync call and is null before any switch. Both
    /// booking factories pass it as the two office arguments of SetBookInitialData.
    /// </summary>
    private string _pcc;
    /// <summary>
    /// Конструктор
    /// </summary>
    public IxtarelSession()
    {
    }
    /// <summary>
    /// Тип GDS - обязаловка
    /// </summary>
    public override GdsEnum GDSType => GdsEnum.Ixtarel;
    /// <summary>
    /// Сигнатура сервера - обязаловка
    /// </summary>
    public override string MineSignature => "EE146976-7881-4F5C-AC18-F12B2A8B9CF1";
    /// <summary>
    /// Максимально возможное число одновременно открытых сессий к разным PCC - обязаловка
    /// </summary>
    public override int MaxAllowedSessions => 30;
    /// <summary>
    /// Максимально возможное время жизни пула открытых сессий - обязаловка
    /// </summary>
    public override TimeSpan MaxPoolTtl => TimeSpan.FromMinutes(20);
    /// <summary>
    /// Время жизни одной сессии - обязаловка
    /// </summary>
    public override TimeSpan SessionTTL => TimeSpan.FromMinutes(15);
    /// <summary>
    /// Умеет ли данная реализация проверять, в PCC запросившая платежа очереди есть более выгодный (дешевый) на данный момент тариф
    /// </summary>
    public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => false;
    /// <summary>
    /// Умеет ли данная реализация проверять, в PCC запросившая коммбинированного(GDS+NDC) платежа есть более выгодный (дешевый) на данный момент тариф
    /// </summary>
    public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => false;
    /// <summary>
    /// Умеет ли данная реализация проверять, в PCC созданном на основе соглашений Settings Agreements (типа PCC1) есть более выгодный (дешевый) на данный момент тариф
    /// </summary>
    public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => false;
    /// <summary>
    /// Умеет ли данная реализация проверять, в PCC созданном на основе соглашений Settings Agreements (типа PCC1) есть более выгодный (дешевый) на данный момент комбинированный(GDS+NDC) тариф
    /// </summary>
    public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;
    /// <summary>
    /// Нужно ли оценивать (для возможного обмена) PCC где нет коммерческого соглашения - TP-6831 проверить поддержку EvaluateTomorrow для GDS
    /// </summary>
    public override bool SupportsTomorrowEvaluation { get; } = true;
    
    /// <summary>
    /// После Void (на черно или нет - не важно) нужно ли создавать мобильную маску
    /// Данная настройка -обязаловка
    /// Типичный пример - Sabre, после Void мобильная маска автоматически пропадает и ее для новой оценки 
    /// нужно создавать упреждающе. WorldSpan - для черного Void 
    /// после трансакции 40/20 (последний шаг Void) создает мобильную маску - и ее создавать не нужно
    /// Amadeus - для черного Void создает мобильную маску, а для белого - нет (нужно создавать)
    /// </summary>
    public override bool NeedNewPqAfterVoid { get; }
    
    public override bool IsGlobalDryRun { get; } = false;

    /// <summary>
    /// An empty sequence, so no carrier is matched by any blacklist pattern.
    /// </summary>
    protected override IEnumerable<Regex> BlacklistCarrierRegexes => [];

    /// <summary>
    /// Supplies the Ixtarel-specific session data type; DeserializeSessionData below must return
    /// the same type so stored data reads back consistently.
    /// </summary>
    protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
    {
        return new IxtarelSessionData(conversationId, initialPcc, contextId);
    }

    protected override GdsSessionData DeserializeSessionData(string data)
    {
        return IxtarelSessionData.Deserialize(data);
    }
    #endregion

    #region IGdsSessionOptimization implementation
    /// <summary>
    /// Creates a booking for a PNR the caller already has. The same bookDate is used both to encode
    /// the id and as the initial book date. A failed save throws, so the caller never receives an
    /// unsaved booking.
    /// </summary>
    public async Task<GdsBooking> CreateBookingAsync(DataContext context, string pnr, DateTime bookDate, CancellationToken ct)
    {
        var book = new GdsBooking(true, GdsBooking.EncodeId(pnr, bookDate, GDSType));
        book.SetBookInitialData(context, bookDate, _pcc, _pcc, null, null);
        if (!await book.SaveAsync(context, false, ct))
            throw new Exception($"Can not save new GdsBooking, Id = {book.Id}");

        Log.ForContext<IxtarelSession>().Verbose("New GdsBooking for Ixtarel GDS saved into DB, Id = {Id}", book.Id);
        return book;
    }
    #endregion
    
    #region IConnectionImpl implementation
    /// <summary>
    /// Session creation and data clearing have nothing to set up here, so they simply report
    /// success.
    /// </summary>
    protected override bool OnCreateSession(DataContext context) => true;

    protected override Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct) => Task.FromResult(true);

    protected override bool OnClearData(DataContext context) => true;

    protected override Task<bool> OnClearDataAsync(DataContext context) => Task.FromResult(true);

    protected override GdsErrorBanSetting[] BanSwitchPccResponses => [];

    /// <summary>
    /// Switching PCC only records the value for later bookings and always succeeds; no GDS call is
    /// made.
    /// </summary>
    protected override Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
    {
        _pcc = pcc;
        return Task.FromResult(true);
    }

    /// <summary>
    /// Termination has nothing to release and succeeds whether or not clearConnection is set.
    /// </summary>
    protected override Task<bool> OnTerminateAsync(DataContext context, bool clearConnection) => Task.FromResult(true);

    /// <summary>
    /// Uses an exact, case-sensitive comparison, so a null signature or one that differs only in
    /// letter case is not recognised.
    /// </summary>
    protected override bool OnIsMineSignature(string signature) => string.Equals(MineSignature, signature);

    /// <summary>
    /// Always reports a live connection and ignores requiredSessionIdleTime. The only side effect
    /// is storing session data when a license is attached.
    /// </summary>
    protected override async Task<bool> OnCheckConnectionAsync(DataContext context, CancellationToken ct, TimeSpan? requiredSessionIdleTime = null)
    {
        if (SessionLicense is not null)
            await StoreSessionDataAsync();
        return true;
    }

    /// <summary>
    /// Runs the async lookup synchronously with no cancellation.
    /// </summary>
    protected override object OnGetBookByPNR(DataContext context, string pnr) => AsyncHelpers.RunSync(() => OnGetBookByPnrAsync(context, pnr, CancellationToken.None));

    /// <summary>
    /// Accepts any value that has at least one non-whitespace character. For example, " AB1 "
    /// passes, while null, "" or "   " fail.
    /// </summary>
    protected override bool CheckPccSyntax(string pcc)
    {
        var normalized = pcc?.Trim();
        return !string.IsNullOrEmpty(normalized);
    }

    /// <summary>
    /// Reads the Ixtarel booking for this PNR from the database. The result is returned as object
    /// to match the base signature.
    /// </summary>
    protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
    {
        var book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct);
        return book;
    }

    protected override async Task<GdsBooking> OnCreateBookingAsync(DataContext context, CancellationToken ct)
    {
        // Saving a new IxtarelPnrId record produces the PNR for the booking, so the record
        // locator exists before the booking id is encoded from it. A failed save throws and no
        // booking is created.
        var pnrId = new IxtarelPnrId();
        if (!await pnrId.SaveAsync(context, false, ct))
            throw new Exception($"Can not add new record to IxtarelPnrIds");

        Log.ForContext<IxtarelSession>().Verbose("New record added to IxtarelPnrIds table, Index = {Index} encoded PNR => {Pnr}", pnrId.Index, pnrId.Pnr);

        
        // The one-second shift is applied to utcNow itself, so the encoded id and the initial book
        // data start from the same moment. The id is then built from back-office time, while
        // SetBookInitialData gets the UTC value.
        var utcNow = DateTime.UtcNow;
        //Для нулевого времени backoffice время идентификатор букинга не может корректно сформировать
        if (utcNow.TimeOfDay == TimeSpan.Zero)
            utcNow = utcNow.AddSeconds(1);
        var bookDate = utcNow.UtcToBackOfficeTime();
        var book = new GdsBooking(true, GdsBooking.EncodeId(pnrId.Pnr, bookDate, GDSType));
        book.SetBookInitialData(context, utcNow, _pcc, _pcc, null, null);
        if (!await book.SaveAsync(context, false, ct))
            throw new Exception($"Can not save new GdsBooking, Id = {book.Id}");

        Log.ForContext<IxtarelSession>().Verbose("New GdsBooking for Ixtarel GDS saved into DB, Id = {Id}", book.Id);
        return book;
    }

    #endregion
    
    #region IConnectionGds implementation

    /// <summary>
    /// Wraps plain text in one Custom remark stamped with the current UTC time and passes it to the
    /// array overload. That overload replaces the tattoo made here with another new one.
    /// </summary>
    protected override Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, string remarkText, GdsActionEndEnum actionEnd, CancellationToken ct) =>
        OnWriteRemarkAsync(
            context,
            book,
            [new GdsRemark(NewTattoo(), null, GdsRemarkTypeEnum.Custom, null, remarkText, null, DateTime.UtcNow)],
            actionEnd,
            ct);

    protected override async Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        try
        {
            // Rebuilds each remark with a fresh tattoo and a null second argument, keeping type,
            // category, text, references and detection time. Any tattoo the caller supplied is
            // therefore not kept.
            remarks = remarks.Select(r => new GdsRemark(NewTattoo(), null, r.RemarkType, r.Category, r.Text, r.References,
                r.Detected)).ToArray();

            var description = new WriteRemarkOperation(remarks);
            // The remark is only queued here. IsDirty marks that uncommitted operations exist
            // until Commit or CommitAsync resets it.
            DeferredOperations.Add(description);
            IsDirty = true;
            await StoreSessionDataAsync();

            // Whether the queued write is applied now depends on actionEnd; see
            // ProcessGdsActionEnd.
            return await ProcessGdsActionEnd(context, book, actionEnd, ct);
        }
        catch (Exception e)
        {
            // Errors, including those raised during a commit, come back as a failed result instead
            // of being thrown.
            return new GdsFunctionResult(e);
        }
    }

    protected override async Task<GdsFunctionResult> OnRemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        try
        {
            // Removal by tattoo is queued like a write. When applied, it runs after any operations
            // queued before it.
            var description = new RemoveRemarkOperation(remarkTattoos);
            DeferredOperations.Add(description);
            IsDirty = true;
            await StoreSessionDataAsync();
            
            return await ProcessGdsActionEnd(context, book, actionEnd, ct);
        }
        catch (Exception e)
        {
            return new GdsFunctionResult(e);
        }
    }

    protected override GdsFunctionResult OnCommitAndReread(DataContext context, GdsBooking book)
    {
        try
        {
            // The booking's PNR must equal the session's AAA value; otherwise an error result is
            // returned and the queue stays unchanged.
            if (string.Equals(book?.PNR, SessionData?.AAA))
            {
                var ok = Commit(context, book);
                // The single commit outcome fills all three result flags.
                return new GdsFunctionResult(ok, ok, ok);
            }
            return new GdsFunctionResult("IxtarelSession object is not properly initialized with PNR/AAA or GdsBooking parameter has wrong PNR");
        }
        catch (Exception e)
        {
            return new GdsFunctionResult(e);
        }
    }

    protected override async Task<GdsFunctionResult> OnCommitAndRereadAsync(
        DataContext context,
        GdsBooking book,
        CancellationToken ct)
    {
        try
        {
            if (string.Equals(book?.PNR, SessionData?.AAA))
            {
                var committed = await CommitAsync(context, book, ct);
                return new GdsFunctionResult(committed, committed, committed);
            }
            return new GdsFunctionResult("IxtarelSession object is not properly initialized with PNR/AAA or GdsBooking parameter has wrong PNR");
        }
        catch (Exception e)
        {
            return new GdsFunctionResult(e);
        }
    }

    protected override GdsFunctionResult OnCommitChanges(DataContext context, bool closeSession)
    {
        try
        {
            var pnr = SessionData?.AAA;
            if (pnr is not null)
            {
                // Picks the booking with the latest BookDate among Ixtarel bookings with the
                // session's PNR. If none exists, LastOrDefault gives null, Commit fails on it, and
                // the catch returns the exception as the result.
                var bul = context.GetObjects<GdsBooking>()
                    .Where(o => o.GdsType == GDSType && o.PNR == pnr)
                    .OrderBy(o => o.BookDate)
                    .LastOrDefault();
                
                var ok = Commit(context, bul);
                return new GdsFunctionResult(ok, ok, ok);
            }
            return new GdsFunctionResult("IxtarelSession object is not properly initialized with PNR/AAA");
        }
        catch (Exception e)
        {
            return new GdsFunctionResult(e);
        }
    }

    protected override async Task<GdsFunctionResult> OnCommitChangesAsync(
        DataContext context,
        bool closeSession,
        CancellationToken ct)
    {
        try
        {
            var pnr = SessionData?.AAA;
            if (pnr is not null)
            {
                // Same selection as the synchronous path: among Ixtarel bookings with the session
                // PNR, the one with the latest BookDate is committed. For example, with bookings
                // dated 10:00 and 12:00, the 12:00 one wins.
                var book = context.GetObjects<GdsBooking>()
                    .Where(o => o.GdsType == GDSType && o.PNR == pnr)
                    .OrderBy(o => o.BookDate)
                    .LastOrDefault();

                var committed = await CommitAsync(context, book, ct);
                return new GdsFunctionResult(committed, committed, committed);
            }
            return new GdsFunctionResult("IxtarelSession object is not properly initialized with PNR/AAA");
        }
        catch (Exception e)
        {
            return new GdsFunctionResult(e);
        }
    }

    /// <summary>
    /// For Commit, the booking is found again from the session's AAA rather than from the book
    /// argument. ER commits the given book through CommitAndRereadAsync. Any other action end
    /// returns a result built from actionEnd and false, and the queued operations wait for a later
    /// commit or ignore.
    /// </summary>
    private async Task<GdsFunctionResult> ProcessGdsActionEnd(DataContext context, GdsBooking book, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        switch (actionEnd)
        {
            case GdsActionEndEnum.Commit:
                return await CommitChangesAsync(context, false, ct);
            case GdsActionEndEnum.ER:
                return await CommitAndRereadAsync(context, book, 0, ct);
            default:
                return new GdsFunctionResult(actionEnd, false);
        }
    }

    /// <summary>
    /// Null or empty text is returned as is, and whitespace-only text becomes "". Otherwise the
    /// text is trimmed and cut to 126 characters; for example, 130 characters after trimming keep
    /// the first 126.
    /// </summary>
    protected override string OnClearRemarkText(string remarkText)
    {
        if (string.IsNullOrEmpty(remarkText))
            return remarkText;

        var normalized = remarkText.Trim();

        if (normalized.Length > 126)
            normalized = normalized.Remove(126);

        return normalized;
    }

    /// <summary>
    /// The order matters. Operations are applied before the queue is cleared, so if an Apply
    /// throws, the queue survives for a later attempt. Once the queue is cleared, a failed
    /// book.Save returns false and those operations are no longer queued.
    /// </summary>
    private bool Commit(DataContext context, GdsBooking book)
    {
        ApplyDeferredChanges(context, book);
        DeferredOperations.Clear();
        StoreSessionData();
        IsDirty = false;
        return book.Save(context, true);
    }

    /// <summary>
    /// Async twin of Commit with the same order of steps; the save result is the method's result.
    /// </summary>
    private async Task<bool> CommitAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        ApplyDeferredChanges(context, book);
        DeferredOperations.Clear();
        await StoreSessionDataAsync();
        IsDirty = false;
        return await book.SaveAsync(context, true, ct);
    }

    /// <summary>
    /// Applies operations in the order they were queued, so a remark written and then removed in
    /// one session is first added and then removed on the booking.
    /// </summary>
    private void ApplyDeferredChanges(DataContext context, GdsBooking book)
    {
        foreach (var operation in DeferredOperations)
        {
            operation.Apply(context, book);
        }
    }

    protected override GdsFunctionResult OnIgnoreAndReread(DataContext context, GdsBooking book) 
        => AsyncHelpers.RunSync(() => OnIgnoreAndRereadAsync(context, book, CancellationToken.None));

    /// <summary>
    /// Discards every pending operation without applying it and does not save the booking. The
    /// result is always the same fixed flag set.
    /// </summary>
    protected override Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        DeferredOperations.Clear();
        var gdsResult = new GdsFunctionResult(true, false, false, true);
        return Task.FromResult(gdsResult);
    }

    /// <summary>
    /// An office counts as available only when an Ixtarel office record exists for officeId;
    /// organizationId is not used.
    /// </summary>
    protected override Task<bool> OnCheckOfficeAvailabilityAsync(DataContext context, string officeId, CancellationToken ct, string organizationId = null)
    {
        var officeData = GdsOfficeInfo.GetOfficeInfo(context, GDSType, officeId, false);
        return Task.FromResult(officeData is not null);
    }

    /// <summary>
    /// No brand identity type is supported for fare basis brand lookup.
    /// </summary>
    protected override bool CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType) => false;

    /// <summary>
    /// These wrappers implement the caching interface by fixing the base generic helpers to
    /// GdsBooking.
    /// </summary>
    public GdsBooking GetCachedBookResponse(DataContext context, string pnr) =>
        GetCachedBookResponse<GdsBooking>(context, pnr);

    public void SetCachedBookResponse(DataContext context, string pnr, GdsBooking value)=>
        SetCachedBookResponse<GdsBooking>(context, pnr, value);

    public GdsBooking GetCachedOrLoadBookResponse(DataContext context, string pnr,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.AllParts, bool mandatoryLock = false)=>
        GetCachedOrLoadBookResponse<GdsBooking>(context, pnr, readBookParts, mandatoryLock);

    public Task<GdsBooking> GetCachedOrLoadBookResponseAsync(
        DataContext context,
        string pnr,
        CancellationToken ct,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.AllParts,
        bool mandatoryLock = false) =>
        GetCachedOrLoadBookResponseAsync<GdsBooking>(context, pnr, ct, readBookParts, mandatoryLock);

    /// <summary>
    /// The as cast gives null when the base lookup returns nothing or an object that is not a
    /// GdsBooking.
    /// </summary>
    public GdsBooking GetBookByPnr(DataContext context, string pnr,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.AllParts, bool mandatoryLock = false) =>
        GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as GdsBooking;

    public async Task<GdsBooking> GetBookByPnrAsync(
        DataContext context,
        string pnr,
        CancellationToken ct,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.AllParts, 
        bool mandatoryLock = false) =>
        await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock) as GdsBooking;
    #endregion

    #region Delegating methods

    /// <summary>
    /// These synchronous overrides block on their async counterparts with no cancellation token.
    /// </summary>
    protected override bool OnClearCommission(DataContext context, ToTicketDescriptor[] toRemoveCommission) => AsyncHelpers.RunSync(() => OnClearCommissionAsync(context, toRemoveCommission, CancellationToken.None));
    protected override List<CurrencyRate> OnGetCurrencyRates(DataContext context, DateTime? rateDate, string toCurrency, string sourceName)
        => AsyncHelpers.RunSync(() => OnGetCurrencyRatesAsync(context, rateDate, toCurrency, sourceName, CancellationToken.None));

    protected override object OnGetFareRules(DataContext context, string fareIndexOrKey, string[] ruleSectionIds)=> AsyncHelpers.RunSync(() => OnGetFareRulesAsync(context, fareIndexOrKey, ruleSectionIds, CancellationToken.None));
    #endregion
}
