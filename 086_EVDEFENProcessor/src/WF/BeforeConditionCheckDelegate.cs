/*
 * Declares a callback run before a condition check; its nullable bool lets it return true, false
 * or null.
 */
using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Processor.WF
{
    public delegate bool? BeforeConditionCheckDelegate(
        ConditionsStep step, Condition condition, WorkItem item, DataContext context,
        List<ConditionRestriction> restrictions);
}
