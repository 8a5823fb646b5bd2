using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// Розумна обробка змін розкладу:
/// 1) якщо немає маршруту або сегментів, або всі сегменти HK — завершуємо без помилок;
/// 2) якщо є не ручні зміни без READY-альтернативи — чекаємо;
/// 3) інакше приймаємо зміни; якщо прийняти не вдалося — чекаємо.
/// </summary>
public class SmartAcceptScheduleChangesAction : GdsActionBase
{
    public SmartAcceptScheduleChangesAction(string[]? readyToFlightStatuses) : base(typeof(ActionResultAnswer), false, "Accept Schedule Changes")
    {
        // Entries are trimmed and only two-character ones are kept: [" TK", "HKX", null] gives
        // ["TK"]. Only a null array gets the HK, TK, SC default; an array that filters to nothing
        // stays empty.
        ReadyToFlightStatuses = readyToFlightStatuses?.Select(x => x?.Trim()).Where(x => x?.Length == 2).ToArray() ?? ["HK", "TK", "SC"];
    }

    public string[] ReadyToFlightStatuses { get; set; }

    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        GdsFlightSegment[]? realFlightSegments = book.GetRealFlightSegments(context, false);

        if (string.IsNullOrWhiteSpace(book.Route) || realFlightSegments is null || realFlightSegments.Length == 0)
        {
            // немає маршруту або сегментів - вихід без помилок
            await HistoryItemAcceptScheduleChangesNoRoute.RecordAsync(context, session, realFlightSegments, ct).ConfigureAwait(false);
            return ActionStateEnum.Skip;
        }
        else if (realFlightSegments.All(x => x.Status == "HK"))
        {
            // якщо вже всі записи HK, то вихід без помилок
            await HistoryItemAcceptScheduleChangesHkSegments.RecordAsync(context, session, realFlightSegments, ct).ConfigureAwait(false);
            return ActionStateEnum.Skip;
        }

        GdsScheduleChangeEx[] scheduleChanges = book.GetScheduleChangesEx(context, true, false, false) ?? [];

        // Manual changes never block. One automatic change without a ready alternative makes the
        // action wait.
        GdsScheduleChangeEx[] withoutAlternative = scheduleChanges.Where(x => !x.IsManualChange.GetValueOrDefault() && x.IsNoAlternatives(ReadyToFlightStatuses)).ToArray();
        if (withoutAlternative != null && withoutAlternative.Length != 0)
        {
            // є не ручні зміни без альтернатив: зупиняємо роботу, залишаємо нерозбір
            await HistoryItemAcceptScheduleChangesNoAlternative.RecordAsync(context, session, ReadyToFlightStatuses, scheduleChanges, ct).ConfigureAwait(false);
            return ActionStateEnum.Wait;
        }

        // Segments are read again after acceptance so history records their new state before the
        // booking is saved.
        if (await session.AcceptScheduleChangesAsync(context, book, ct).ConfigureAwait(false))
        {
            await HistoryItemAcceptScheduleChangesOk.RecordAsync(context, session, book.GetRealFlightSegments(context, false), ct).ConfigureAwait(false);
            await book.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);

            // зміни прийняті
            return ActionStateEnum.Ok;
        }

        // A failed accept waits rather than errors, and its history event is attached to the
        // result.
        resultData.HistoryEvent = await HistoryItemAcceptScheduleChangesError.RecordAsync(context, session, ct).ConfigureAwait(false);
        return ActionStateEnum.Wait;
    }
}
