using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using System;
using System.Linq;

namespace EVDEFEN.Processor.History.Conditions
{
    /// <summary>
    /// Базовый класс для записей в специальной истории, информирующих о событиях условии подпроцесса. 
    /// </summary>
    public abstract class HistoryItemConditionBase : HistoryItemBase
    {
        /// <summary>
        /// <see cref="HistoryItemBase(int, WorkHistoryItemClassEnum)" />
        /// </summary>
        protected HistoryItemConditionBase(int number, WorkHistoryItemClassEnum eventClass) : base(number, eventClass)
        {
        }

        /// <summary>
        /// Поиск условия в памяти.
        /// </summary>
        /// <param name="context">Контекст с текущей схемой.</param>
        /// <param name="conditionId">Id искомого условия.</param>
        /// <returns>Условие или <see langword="null" />.</returns>
        protected static ICondition FindCondition(DataContext context, Guid conditionId)
        {
            // The lookup works only when exactly one scheme is loaded; zero or several schemes
            // give null, so the wrong scheme is never searched.
            var schemes = context.GetObjects<Scheme>(false);
            if (schemes?.Length != 1)
                return null;

            // A duplicate Id is treated like a missing one: anything other than a single match
            // gives null.
            var conditions = schemes[0].GetPlainConditions(false).Where(x => x.Condition.Id == conditionId).ToArray();
            return conditions.Length == 1 ? conditions[0].Condition : null;
        }

        /// <summary>
        /// Существует ли условие в памяти?
        /// </summary>
        /// <param name="context">Контекст с текущей схемой.</param>
        /// <param name="conditionId">Id искомого условия.</param>
        /// <returns>Существует ли условие в памяти?</returns>
        protected static bool CanFindConditionInScheme(DataContext context, Guid conditionId)
        {
            // This repeats the rules of FindCondition, so the result is true exactly when
            // FindCondition would return a condition.
            var schemes = context.GetObjects<Scheme>(false);
            if (schemes?.Length != 1)
                return false;

            var conditions = schemes[0].GetPlainConditions(false).Where(x => x.Condition.Id == conditionId).ToArray();
            return conditions.Length == 1;
        }

        /// <summary>
        /// Базовый класс для данных записи в специальной истории о проверке условия подпроцесса.
        /// </summary>
        public abstract class DataBase
        {
            /// <summary>
            /// Id проверяемого условия (<see cref="Condition.Id" />).
            /// </summary>
            public Guid ConditionId;

            /// <summary>
            /// Title проверяемого условия.
            /// </summary>
            /// <remarks>
            /// <para>При записи указывается только если условие уже удалено к моменту генерации записи истории.</para>
            /// <para>При формировании <see cref="HistoryEvent" /> значение свойства переносится в <see cref="HistoryEvent.ObjectTitle" />.</para>
            /// </remarks>
            public string Title { get; set; }

            /// <summary>
            /// Получить title.
            /// </summary>
            /// <param name="scheme">Текущая схема. Если схема доступна, то свойство <see cref="Title" /> будет взято из неё.</param>
            /// <param name="truncateLength">Обрезать title до указанной длины (для удобства отображения в перечне истории процессов и пр.).</param>
            /// <returns>Title.</returns>
            public string GetTitle(Scheme scheme, int truncateLength = 80)
            {
                // A stored title always wins, so a condition that was deleted keeps the name it
                // had when the entry was recorded.
                if (Title != null)
                    return Title.Truncate(truncateLength);

                if (scheme == null)
                    return Title?.Truncate(truncateLength) ?? $"ConditionId:{ConditionId}";

                // The resolved name is cached in Title, so later calls skip the scheme lookup. A
                // condition the scheme cannot find falls back to "ConditionId:" plus the Guid.
                Title = scheme.FindCondition(ConditionId)?.DisplayName ?? Title ?? $"ConditionId:{ConditionId}";
                return Title.Truncate(truncateLength);
            }

            /// <summary>
            /// Получить условие с повышением типа.
            /// </summary>
            /// <param name="scheme">Схема</param>
            /// <typeparam name="T">Тип условия к которому нужно повысить.</typeparam>
            /// <returns>Результирующее условие.</returns>
            public T GetCondition<T>(Scheme scheme) where T : Condition => scheme?.FindCondition(ConditionId) as T;
        }
    }
}
