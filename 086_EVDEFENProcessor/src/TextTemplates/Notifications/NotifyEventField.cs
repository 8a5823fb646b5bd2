/*
 * Template variable that gives the title of the event attached to the IncidentData object found
 * among the values passed in data. It is available in scheme-instance and object scopes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.Notifications;

namespace EVDEFEN.Processor.TextTemplates.Notifications
{
    public class NotifyEventField : SpotVariable
    {
        public NotifyEventField() : base(TemplateVariableGroups.All, "NotifyEvent", "Notification Event description", true, "1.2")
        {

        }
        public override VariableScope Scope => VariableScope.SchemeInstance | VariableScope.Object;

        public override Task<object?> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            IncidentData? reg = Variable.FindObject(typeof(IncidentData), data) as IncidentData;
            if (reg != null)
            {
                // The event title is resolved through the data context. A missing incident, a null
                // Event or a null title all give an empty string.
                return Task.FromResult<object?>(reg.Event?.GetTitle(context) ?? "");
            }
            return Task.FromResult<object?>("");
        }
    }
}
