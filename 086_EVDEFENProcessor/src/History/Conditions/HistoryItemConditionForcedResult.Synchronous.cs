using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History.Conditions
{
    /// <summary>
    /// Запись в специальной истории, что условие заведомо истинно или ложно из-за отключения проверки. 
    /// </summary>
    public class HistoryItemConditionForcedResult : HistoryItemConditionBase
    {
        /// <summary>
        /// The record number that identifies this entry type in the history; it hides the base
        /// member.
        /// </summary>
        private new const int Id = 5027;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessRuleInfo | WorkHistoryItemClassEnum.Tools;

        /// <summary>
        /// Сведения о результате выполнения проверки условия.
        /// </summary>
        public class Data : DataBase
        {
            /// <summary>
            /// Результат проверки условия.
            /// </summary>
            public bool Result { get; set; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public HistoryItemConditionForcedResult() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Добавить запись о заранее заданном результате проверки отключённого условия.
        /// </summary>
        public static void Record(DataContext context, Condition condition, bool result)
        {
            // Unlike the marker check, this entry carries the last session descriptor from the
            // context.
            FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(),
                Result = result,
            });
        }

        /// <summary>
        /// <see cref="HistoryItemBase.ShowTitle"/>
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Condition is disabled.";

            var title = data.GetTitle(historyEvent.GetScheme(context));
            // GetTitle already cuts at 80 characters; titles shown in the heading are cut further
            // to 50.
            if (title?.Length > 50)
                title = title.Truncate(50);
            return data.Result ? $@"""{title}"" condition is disabled and always true." : $@"""{title}"" condition is disabled and always false.";
        }
    }
}
