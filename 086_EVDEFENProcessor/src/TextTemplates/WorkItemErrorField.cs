/*
 * Base for template variables that report the details of a work item's latest qualifying history
 * event. It takes the history session from the data context and, only when that is absent, looks
 * up the newest session recorded for the WorkItem passed in data. Derived classes supply the
 * group, name, title and order.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.TextTemplates
{
    public abstract class WorkItemErrorField : SpotVariable
    {
        protected WorkItemErrorField(string group, string name, string title, bool isDeterministic, string order) : base(group, name, title, isDeterministic, order)
        {
        }
        public override VariableScope Scope => base.Scope | VariableScope.WorkItem;

        public override object? OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            string? ret = null;
            // Find Session
            IHistorySession? session = context.HistorySession;
            WorkItem? wi = Variable.FindObject(typeof(WorkItem), data) as WorkItem;
            if (session == null)
            {
                // Find it by WI
                if (wi != null)
                {
                    // Asks the backend for this work item's session ids, sorted by Start
                    // descending and limited to one, so the first id is the newest session. A null
                    // result or a blank id leaves session null.
                    string? sessionId = ObjectFabric.SearchIds(typeof(HistorySession), new List<BackendParameter>
                    {
                        new BackendParameter("WorkItem", wi.Id),
                        new BackendParameter("Start", "DESC", BackendParameterCompareEnum.Order),
                        new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                    }, context, false)?.FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(sessionId))
                    {
                        session = ObjectFabric.GetObject<HistorySession>(sessionId, context, false);
                    }
                }
            }
            if (session != null)
            {
                // Records are sorted newest first, and the first whose EventClass compares at or
                // below Warning, excluding Unclassified, is taken. With no such record, or no
                // session at all, the result is null.
                IHistoryEvent? e = session.GetRecords(context).OrderByDescending(x => x.EventTimeUtc).FirstOrDefault(x => x.EventClass <= WorkHistoryItemClassEnum.Warning && x.EventClass != WorkHistoryItemClassEnum.Unclassified);
                ret = e != null ? e.GetDetails(context) : null;
            }
            return ret;
        }
    }
}
