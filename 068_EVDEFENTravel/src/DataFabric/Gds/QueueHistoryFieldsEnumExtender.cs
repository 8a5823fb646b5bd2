/*
 * Turns a set of QueueHistoryFieldsEnum flags into a readable list of English field labels, and
 * gives each single field a fixed rank for ordering queue history columns. ToHumanString goes
 * through every defined enum value, keeps those set in the input apart from None, maps each to a
 * label and joins the labels. GetOrder is a plain lookup, and anything it does not list sorts
 * last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public static class QueueHistoryFieldsEnumExtender
    {
        /// <summary>
        /// Выводит описание в человеческой форме
        /// </summary>
        /// <param name="enumVal">Значение флага</param>
        /// <param name="delimiter">Разделитель</param>
        /// <returns>Список полей в человеческом понимании</returns>
        public static string ToHumanString(this QueueHistoryFieldsEnum enumVal, string delimiter = ", ")
        {
            // Values come from Enum.GetValues, so labels appear in the enum's numeric order, not
            // the GetOrder rank. None must be filtered out because HasFlag with a zero value is
            // true for every input.
            var result = string.Join(delimiter, Enum.GetValues(typeof(QueueHistoryFieldsEnum))
                .OfType<QueueHistoryFieldsEnum>()
                .Where(e => e != QueueHistoryFieldsEnum.None && enumVal.HasFlag(e))
                .Select(x =>
                {
                    switch (x)
                    {
                        case QueueHistoryFieldsEnum.Action:
                            return "Action";
                        case QueueHistoryFieldsEnum.QueuePcc:
                            return "Queue office";
                        case QueueHistoryFieldsEnum.QueueNumber:
                            return "Queue number";
                        case QueueHistoryFieldsEnum.Category:
                            return "Queue category";
                        case QueueHistoryFieldsEnum.EventTimeUtc:
                            return "Event Time (UTC)";
                        case QueueHistoryFieldsEnum.Result:
                            return "Result";
                        case QueueHistoryFieldsEnum.Actor:
                            return "Agent";
                        case QueueHistoryFieldsEnum.ActorPcc:
                            return "Agent office";
                        case QueueHistoryFieldsEnum.ActorGdsId:
                            return "Agent GDS sine";
                        case QueueHistoryFieldsEnum.ActorId:
                            return "Internal agent ID";
                        case QueueHistoryFieldsEnum.ActorName:
                            return "Agent name";
                        // Any set flag that has no label here falls back to its member name.
                        default:
                            return x.ToString();
                    }
                }));

            // With no flag set, for example None, the join gives an empty string, and the literal
            // "None" is returned instead.
            if (string.IsNullOrWhiteSpace(result))
                result = "None";

            return result;
        }

        /// <summary>
        /// Выводит порядок сортировки записи в истории
        /// </summary>
        /// <param name="enumVal">Значение флага</param>
        /// <returns>Порядок сортировки</returns>
        public static int GetOrder(this QueueHistoryFieldsEnum enumVal)
        {
            // Agent fields come first: Actor 1, ActorName 2, ActorGdsId 3, ActorPcc 4. Then Action
            // 5, Result 6, EventTimeUtc 7 and ActorId 8, with the queue fields at 9 to 11.
            switch (enumVal)
            {
                case QueueHistoryFieldsEnum.Action: return 5;
                case QueueHistoryFieldsEnum.QueuePcc: return 9;
                case QueueHistoryFieldsEnum.QueueNumber: return 10;
                case QueueHistoryFieldsEnum.Category: return 11;
                case QueueHistoryFieldsEnum.EventTimeUtc: return 7;
                case QueueHistoryFieldsEnum.Result: return 6;
                case QueueHistoryFieldsEnum.Actor: return 1;
                case QueueHistoryFieldsEnum.ActorPcc: return 4;
                case QueueHistoryFieldsEnum.ActorGdsId: return 3;
                case QueueHistoryFieldsEnum.ActorId: return 8;
                case QueueHistoryFieldsEnum.ActorName: return 2;
            }

            // None, combined flags and any field not listed above get int.MaxValue, so they sort
            // after every ranked field.
            return Int32.MaxValue;
        }
    }
}
