/*
 * Decides whether a GDS booking's ticketing time limit (TTL) satisfies a configured rule, in one
 * of three modes chosen by two flags. With both flags off it only tests that a TTL exists.
 * CheckInterval compares the TTL with the current time. CheckPrevious, used only when
 * CheckInterval is off, compares the TTL with the value kept in the work item's memory. When a
 * mode needs a TTL and none exists, NoTtlBehaviour decides the result or stops processing.
 * OnCheckAsync validates the settings before saving, DisplayName builds the title from the same
 * flags, and each evaluation path records a history item.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Processor.Attributes;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Time", Order = 6)]
public class BookingTTLCondition : GdsBookingCondition
{
    /// <summary>
    /// Leaves CompareValue at zero, which OnCheckAsync rejects for Earlier and Later until a
    /// positive interval is set.
    /// </summary>
    public BookingTTLCondition() : base("Time")
    {
        CompareValue = TimeSpan.Zero;
    }

    public BookingTTLCondition(TTLCompareOperationEnum operation, TimeSpan value) : base("Time")
    {
        CompareOp = operation;
        CompareValue = value;
    }

    #region Properties

    /// <summary>
    /// Проверять ли интересующий интервал времени?
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "BookingTTLCondition_CheckInterval_Name")]
    [Similar]
    public bool CheckInterval { get; set; }

    /// <summary>
    /// Проверять предыдущее расчетное значение TTL?
    /// </summary>

    [Display(Name = "TTL has changed")]
    [Similar]
    public bool CheckPrevious { get; set; }

    /// <summary>
    /// Как расценивать отсутствие TTL в PNR вообще?
    /// </summary>

    [Display(Name = "Behavior in the absence of TTL")]
    [Similar]
    public NoTtlBehaviourEnum NoTtlBehaviour { get; set; }

    /// <summary>
    /// Операция сравнения
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "BookingTTLCondition_CompareOp_Name")]
    [EnumDataType(typeof(TTLCompareOperationEnum))]
    [UIHint("TTLCompareOperationEnum")]
    [Similar]
    public TTLCompareOperationEnum CompareOp { get; set; }

    /// <summary>
    /// Интервал сравнения
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "BookingTTLCondition_CompareValue_Name")]
    [DataType(DataType.Duration)]
    [Similar]
    [UIHint("TimeSpan")]
    public TimeSpan CompareValue { get; set; }

    public override bool HasProperties => true;

    [Editable(false)]
    public override string DisplayName
    {
        get
        {
            // CheckPrevious is tested before CheckInterval for the title, and with CheckInterval
            // off the generic title is used.
            if (CheckPrevious)
                return "TTL has changed.";

            if (!CheckInterval)
                return "Ticket Time Limit (TTL)";

            switch (CompareOp)
            {
                case TTLCompareOperationEnum.Expired:
                    return "TTL already expired";
                case TTLCompareOperationEnum.Today:
                    return "TTL is today";
                case TTLCompareOperationEnum.Earlier:
                    // Earlier and Later with a non-positive interval break out to the generic
                    // title, which is the same case OnCheckAsync reports as an error.
                    if (CompareValue > TimeSpan.Zero)
                        return string.Format(GlobalStrings.ConditionTitle_BookingTTL_Earlier, CompareValue.ToHumanString());
                    break;
                case TTLCompareOperationEnum.Later:
                    if (CompareValue > TimeSpan.Zero)
                        return string.Format(GlobalStrings.ConditionTitle_BookingTTL_Later, CompareValue.ToHumanString());
                    break;
            }

            return "Ticket Time Limit (TTL)";
        }
    }

    public override string Description =>
        "Allows to check how much time is left before the reservation TTL expires or if it has already expired.";

    #endregion Properties

    #region Methods

    /// <summary>
    /// Проверка условия до сохранения в БД на наличие ошибок в выражении.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="checkData"></param>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        // Today and Expired do not use CompareValue, so only Earlier and Later need a positive
        // interval when CheckInterval is on.
        if (CheckInterval && CompareValue <= TimeSpan.Zero && CompareOp != TTLCompareOperationEnum.Today &&
            CompareOp != TTLCompareOperationEnum.Expired)
        {
            Error.AddError(GlobalStrings.ConditionError_BookingTTL_NotSpecified);
        }
    }

    /// <inheritdoc />
    /// <summary>
    /// Получить результат проверки условия для рабочей задачи и бронирования
    /// </summary>
    /// <param name="context"></param>
    /// <param name="item">рабочая задача</param>
    /// <param name="book">бронирование</param>
    /// <param name="session"></param>
    /// <returns></returns>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session,
        DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        // Starts as "a TTL exists". It is the final answer in existence-only mode and the fallback
        // for the later branches.
        var result = book.TicketingTimeLimit.HasValue;

        if (!CheckInterval && !CheckPrevious)
        {
            HistoryItemBookingTTLConditionHasTtl.Record(context, this, result);

            return TrueFalse(result);
        }

        // Reached only when CheckInterval or CheckPrevious is on. A missing TTL is settled here by
        // NoTtlBehaviour, so the code below can safely read TicketingTimeLimit.Value.
        if (!book.TicketingTimeLimit.HasValue)
        {
            HistoryItemBookingTTLConditionNoTtl.Record(context, this);

            switch (NoTtlBehaviour)
            {
                case NoTtlBehaviourEnum.ConsiderTrue: return True;
                case NoTtlBehaviourEnum.ConsiderFalse: return False;
                case NoTtlBehaviourEnum.FatalStop:
                    // FatalStop aborts evaluation by exception, using DisplayName to identify the
                    // condition. Any enum value not listed throws NotImplementedException instead.
                    throw new FatalFunctionCallException(DisplayName,
                        "Ticket Time Limit (TTL) could not be found in this PNR. Setting behavior in the condition requires processing to be stopped.");
                default: throw new NotImplementedException("Unprocessed NoTtlBehaviourEnum value: " + NoTtlBehaviour.ToHumanString());
            }
        }

        // CheckInterval takes precedence here, so CheckPrevious is evaluated only when
        // CheckInterval is off.
        if (CheckInterval)
        {
            var ttlDate = book.TicketingTimeLimit.Value;
            // The Expired test and the remaining-time calculation both use this single "now", so
            // they agree. The TTL is treated as UTC here, and value becomes negative once the TTL
            // has passed.
            var now = Helpers.UnitTestHelpers.UtcNow;
            var value = ttlDate.Subtract(now);
            // TimeSpan.Compare returns -1, 0 or 1 for less, equal or greater.
            var compResult = TimeSpan.Compare(value, CompareValue);

            switch (CompareOp)
            {
                case TTLCompareOperationEnum.Today:
                    // Мы в данном случае сравниваем дату TTL бронирования и дату текущего локального времени, поэтому ОБЯЗАТЕЛЬНО нужно работать с локальной датой и временем
                    result = ttlDate.UtcToTz(context.ProcessingTimeZoneId).Date == context.ProcessingLocalNow.Date;
                    break;

                case TTLCompareOperationEnum.Expired:
                    // This comparison is strict, so a TTL exactly equal to now does not count as
                    // expired yet.
                    result = ttlDate < now;
                    break;

                case TTLCompareOperationEnum.Later:
                    // Later holds when time left is at least CompareValue, and Earlier when it is
                    // at most. Example: a TTL 3 h away with CompareValue 2 h gives compResult 1,
                    // so Later is true and Earlier false. Exactly 2 h left satisfies both.
                    result = compResult > -1;
                    break;

                case TTLCompareOperationEnum.Earlier:
                    result = compResult < 1;
                    break;
            }

            HistoryItemBookingTTLConditionCheckIntervalResult.Record(context, this, ttlDate, now, result);
        }
        else if (CheckPrevious)
        {
            // The current TTL and its info text are stored under the "TTL" and "TTLINFO" keys,
            // then the previous values are read back under the same keys.
            item.Memory.FillDataIfAbsent(context, "TTL", book.TicketingTimeLimit);
            item.Memory.FillDataIfAbsent(context, "TTLINFO", book.TicketingTimeLimitInfo);

            var prevTtl = item.Memory.GetPreviousData<DateTime?>(context, "TTL");
            var prevTtlInfo = item.Memory.GetPreviousData<string>(context, "TTLINFO");

            // True when no previous TTL is found or it differs from the current one. The info text
            // goes only into the history record and does not affect the result.
            result = !prevTtl.HasValue || prevTtl.HasValue != book.TicketingTimeLimit.HasValue ||
                     prevTtl.Value != book.TicketingTimeLimit.Value;
            
            HistoryItemBookingTTLConditionCheckPreviousResult.Record(context, this, book.TicketingTimeLimit, prevTtl,
                book.TicketingTimeLimitInfo, prevTtlInfo, result);
        }

        // A CompareOp outside the four listed cases leaves result at its starting value, which is
        // true here.
        return TrueFalse(result);
    }
    #endregion Methods
}
