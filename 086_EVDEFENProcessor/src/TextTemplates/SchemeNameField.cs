/*
 * Template variable that gives the name of the processing scheme behind a SchemeInstance found in
 * data. It loads the scheme asynchronously through the data context and passes the cancellation
 * token along.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.TextTemplates
{
    public class SchemeNameField : SpotVariable
    {
        public SchemeNameField() : base(TemplateVariableGroups.All, "SchemeName", "Name of processing scheme", true, "4.95")
        {

        }
        public override VariableScope Scope => VariableScope.SchemeInstance | VariableScope.Object;

        public async override Task<object?> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            SchemeInstance? si = Variable.FindObject(typeof(SchemeInstance), data) as SchemeInstance;
            // Unlike the notification fields, this one yields null, not an empty string, when no
            // SchemeInstance is passed or its scheme cannot be loaded.
            if (si != null)
            {
                Scheme? scheme = await si.GetSchemeAsync(context, ct).ConfigureAwait(false);
                return scheme?.Name;
            }
            else
                return null;
        }
    }
}
