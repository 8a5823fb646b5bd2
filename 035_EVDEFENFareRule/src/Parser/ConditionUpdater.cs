/*
 * Corrects a result after the rule has been built, but adds no behaviour of its own: the focus
 * span, condition type, property name, new value and extra text parts all go unchanged to
 * UpdaterBase.
 */
#nullable enable
using System;
using System.Collections.Generic;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;
using EVDEFEN.FareRule.Conditions;

namespace EVDEFEN.FareRule.Parser
{
    /// <summary>
    /// Этот класс является задачей для корректировки результата после сборки правила.
    /// </summary>
    public class ConditionUpdater : UpdaterBase
    {
        public ConditionUpdater(
            int focusStart,
            int focusEnd,
            Type conditionType,
            string propertyName,
            object newValue,
            IEnumerable<TextPart> additionalTokens
            ) : base(focusStart, focusEnd, conditionType, propertyName, newValue, additionalTokens)
        {
        }
    }
}
