/*
 * Template variable that gives the title of the IncidentData object found among the values passed
 * in data. It is available in scheme-instance and object scopes.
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
    public class NotifyTitleField : SpotVariable
    {
        public NotifyTitleField() : base(TemplateVariableGroups.All, "NotifyTitle", "Notification title", true, "1.4")
        {

        }
        public override VariableScope Scope => VariableScope.SchemeInstance | VariableScope.Object;

        public override Task<object?> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            // FindObject picks the IncidentData out of data. A missing incident or a null Title
            // renders as an empty string instead of null.
            IncidentData? reg = Variable.FindObject(typeof(IncidentData), data) as IncidentData;
            if (reg != null)
            {
                return Task.FromResult<object?>(reg.Title ?? "");
            }
            return Task.FromResult<object?>("");
        }
    }
}
