/*
 * Obsolete condition that compares the time left before a booking's deadline with a configured
 * interval. The deadline is the ticketing time limit or, when the booking has none, the departure
 * date from GetDepartureDateUtc. OnCheckAsync rejects a non-positive interval before saving.
 * DisplayName and ToString describe the configured rule.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

[Obsolete("BookingTTLCondition")]
public class BookingTTLIntervalCondition : GdsBookingCondition
{
    public BookingTTLIntervalCondition() : base("Time")
    {
        CompareValue = TimeSpan.Zero;
    }

    public BookingTTLIntervalCondition(BeforeAfterCompareOperationEnum operation, TimeSpan value) : base("Reservation")
    {
        CompareOp = operation;
        CompareValue = value;
    }

    #region Properties

    /// <summary>
    /// Операция сравнения
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "BookingTTLCondition_CompareOp_Name")]
    [EnumDataType(typeof(BeforeAfterCompareOperationEnum))]
    [UIHint("BeforeAfterCompareOperationEnum")]
    [Similar]
    public BeforeAfterCompareOperationEnum CompareOp { get; set; }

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
            // A non-positive interval yields the plain title whatever CompareOp is, which matches
            // the case OnCheckAsync reports.
            if (CompareValue <= TimeSpan.Zero)
                return GlobalStrings.BookingTTLIntervalCondition_DisplayName;

            switch (CompareOp)
            {
                case BeforeAfterCompareOperationEnum.Earlier:
                    return string.Format(GlobalStrings.BookingTTLIntervalCondition_DisplayName_Earlier,
                        CompareValue.ToHumanString());
                case BeforeAfterCompareOperationEnum.Later:
                    return string.Format(GlobalStrings.BookingTTLIntervalCondition_DisplayName_Later, CompareValue.ToHumanString());
            }

            return GlobalStrings.BookingTTLIntervalCondition_DisplayName;
        }
    }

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

        // Unlike BookingTTLCondition, every CompareOp here needs a positive interval.
        if (CompareValue <= TimeSpan.Zero)
        {
            Error.AddError("NotSpecifiedCompareValue");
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
    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        var result = false;

        // Because of this fallback, a booking without a TTL is still compared, against its
        // departure time.
        var deadline = book.TicketingTimeLimit ?? book.GetDepartureDateUtc(context);

        // The result is negative once the deadline has passed. A negative value never satisfies
        // Later when CompareValue is positive.
        var timeToDeadline = deadline.Subtract(DateTime.UtcNow);

        var compareResult = TimeSpan.Compare(timeToDeadline, CompareValue);

        switch (CompareOp)
        {
            case BeforeAfterCompareOperationEnum.Later:
                // Later means at least CompareValue is left, and Earlier means at most
                // CompareValue is left. Example: 30 min to the deadline with CompareValue 1 h
                // gives compareResult -1, so Earlier is true and Later false. Any other CompareOp
                // value keeps the result false.
                result = compareResult > -1;
                break;

            case BeforeAfterCompareOperationEnum.Earlier:
                result = compareResult < 1;
                break;
        }

        return Task.FromResult(TrueFalse(result));
    }

    public override string ToString()
    {
        // The arguments are indexed out of order so that DisplayName comes first, for example
        // "\"title\" CompareOp=Earlier, CompareValue=01:00:00".
        return string.Format("\"{2}\" CompareOp={0}, CompareValue={1}", CompareOp, CompareValue, DisplayName);
    }

    #endregion Methods
}
