/*
 * Template variable that gives the link of the IncidentData object found among the values passed
 * in data, as text. It is available in scheme-instance and object scopes.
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
    public class NotifyLinkField : SpotVariable
    {
        public NotifyLinkField() : base(TemplateVariableGroups.All, "NotifyLink", "Link to Notification Source", true, "1.1")
        {

        }
        public override VariableScope Scope => VariableScope.SchemeInstance | VariableScope.Object;

        public override Task<object?> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            IncidentData? reg = Variable.FindObject(typeof(IncidentData), data) as IncidentData;
            if (reg != null)
            {
                // Link is turned into text with ToString, so its format depends on the link's
                // type. A missing incident or a null Link gives an empty string.
                return Task.FromResult<object?>(reg.Link?.ToString() ?? "");
            }
            return Task.FromResult<object?>("");
        }
    }
}
