/*
 * Records in history that an EmdCondition was forced to a fixed true or false result for one
 * EmdNo, and turns that record back into a one-line title. Record packs the condition id, EmdNo
 * and Result into Data and hands it, with the context's LastGdsSessionDescriptor, to FastRecord
 * under this class's Id and the Trace class. ShowTitle reads the same Data back through GetData
 * and picks its wording from Result.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemEmdConditionForcedResult : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 5450; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemEmdConditionForcedResult"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    #region Данные этого события
    public class Data: DataBase
    {
        public string EmdNo { get; set; }
        public bool Result { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemEmdConditionForcedResult() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// Title is stored only when CanFindConditionInScheme says the condition is gone from the
    /// scheme, cut to 75 characters; otherwise it stays null and the title is resolved from the
    /// scheme when shown.
    /// </summary>
    public static void Record(BrivoLio.DataContext context, EmdCondition condition, string emdNo, bool result)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            context.LastGdsSessionDescriptor, 
            new Data
            {
                ConditionId = condition.Id, 
                Title = CanFindConditionInScheme(context, condition.Id)
                    ? null
                    : condition.DisplayName.Truncate(75),
                EmdNo = emdNo,
                Result = result
            });
    }
    #endregion

    #region Визуализация
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Without readable Data there is no title or Result, so a generic sentence is returned.
        if (data == null)
            return "Condition is disabled.";

        var title = data.GetTitle(historyEvent.GetScheme(context));
        // The null-conditional compare is false for a null title, so null passes through
        // unchanged; a 70-character title is cut to 50.
        if (title?.Length > 50)
        {
            //Немного обрежем, чтобы не вылезало в историю во всю длину
            title = title.Truncate(50);
        }

        return data.Result
            ? $"\"{title}\" condition is disabled and always true."
            : $"\"{title}\" condition is disabled and always false.";
    }
    #endregion
}
