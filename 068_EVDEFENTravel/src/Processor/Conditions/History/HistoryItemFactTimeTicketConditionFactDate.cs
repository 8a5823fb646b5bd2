/*
 * Records the date a FactTimeTicketCondition used for its ticket fact type, together with the
 * condition's time zone type, and renders it as a title. Record copies FactType and
 * DateTimeZoneType from the condition and takes the date from the caller, storing them under the
 * Info class with no session descriptor. ShowTitle adds a zone label to the formatted date
 * depending on ZoneType.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeTicketConditionFactDate : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 5274; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeTicketConditionFactDate"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Данные этого события
    public class Data: DataBase
    {
        public TicketFactTypeEnum FactType { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Nullable; a null value, like any zone type not listed in ShowTitle, gets no zone label.
        /// </summary>
        public DateTimeZoneTypeEnum? ZoneType { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeTicketConditionFactDate() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// Only one date is stored per event; the caller decides which date dt is.
    /// </summary>
    public static void Record(BrivoLio.DataContext context, FactTimeTicketCondition condition, DateTime dt)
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
                Date = dt,
                ZoneType = condition.DateTimeZoneType
            });
    }
    #endregion

    #region Визуализация
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Without Data there is no fact type or date to format, so a fixed fallback is returned.
        if (data == null)
            return "Check date data lost.";
        
        // Utc, Backoffice and Local each add their own suffix, e.g. "... UTC" or "... (local
        // time)". Null or any other value falls to the last arm, which shows just FactType and the
        // date.
        return data.ZoneType switch
        {
            DateTimeZoneTypeEnum.Utc => 
                $"{data.FactType.ToHumanString()}: {data.Date.ToSmartString()} UTC",
            DateTimeZoneTypeEnum.Backoffice => 
                $"{data.FactType.ToHumanString()}: {data.Date.ToSmartString()} (back-office time)",
            DateTimeZoneTypeEnum.Local => 
                $"{data.FactType.ToHumanString()}: {data.Date.ToSmartString()} (local time)",
            _ => data.FactType.ToHumanString() + ": " + data.Date.ToSmartString()
        };
    }
    #endregion
}
