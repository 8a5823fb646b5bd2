/*
 * Records the date a FactTimeCondition worked out for its fact type, optionally with a second date
 * and the time zone type, and renders it as a one-line title. Record copies FactType and
 * DateTimeZoneType from the condition and takes the dates from the caller, with a null session
 * descriptor. ShowTitle chooses among three text forms depending on whether a zone type and a
 * second date were stored.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeConditionFactDate : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 7042; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeConditionFactDate"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Данные этого события
    public class Data: DataBase
    {
        public FactTypeEnum FactType { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Null when the condition had no zone type; ShowTitle then uses the short form.
        /// </summary>
        public DateTimeZoneTypeEnum? TZoneType { get; set; }
        /// <summary>
        /// Set only when the caller passes dt2; a value here turns the title into a From/to range.
        /// </summary>
        public DateTime? Date2 { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeConditionFactDate() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// dt2 defaults to null, which records a single date rather than a range.
    /// </summary>
    public static void Record(BrivoLio.DataContext context, FactTimeCondition condition, DateTime dt, DateTime? dt2 = null)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id,
                FactType = condition.FactType,
                TZoneType = condition.DateTimeZoneType,
                Date = dt,
                Date2 = dt2
            });
    }
    #endregion

    #region Визуализация
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return "Event time (reservation)";

        // With a zone type the title ends in "<zone> used." and shows either one date or a From/to
        // pair. Without one, only FactType and Date are shown and Date2 is ignored even if it was
        // stored.
        if (data.TZoneType.HasValue)
        {
            string str;
            if (!data.Date2.HasValue)
                str = $"{data.FactType.ToHumanString()}: {data.Date.ToSmartString()}. {data.TZoneType.Value.ToHumanString()} used.";
            else
                str = $"{data.FactType.ToHumanString()}. From: {data.Date.ToSmartString()} to {data.Date2.Value.ToSmartString()}. {data.TZoneType.Value.ToHumanString()} used.";
            return str;
        }

        return data.FactType.ToHumanString() + ": " + data.Date.ToSmartString();
    }
    #endregion
}
