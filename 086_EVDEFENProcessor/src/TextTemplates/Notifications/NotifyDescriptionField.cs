/*
 * Template variable that gives the description of the IncidentData object found among the values
 * passed in data. It is available in scheme-instance and object scopes.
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
    public class NotifyDescriptionField : SpotVariable
    {
        public NotifyDescriptionField() : base(TemplateVariableGroups.All, "NotifyDescription", "Notification description", true, "1.3")
        {

        }
        public override VariableScope Scope => VariableScope.SchemeInstance | VariableScope.Object;

        public override Task<object?> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            // FindObject picks the IncidentData out of data. When there is none, or its
            // Description is null, the variable renders as an empty string rather than null.
            IncidentData? reg = Variable.FindObject(typeof(IncidentData), data) as IncidentData;
            if (reg != null)
            {
                return Task.FromResult<object?>(reg.Description ?? "");
            }
            return Task.FromResult<object?>("");
        }
    }
}
