using Newtonsoft.Json;
using Nito.AsyncEx;
using Serilog;
using BelbeRix;

namespace BrivoLio.Services.Templates.Data
{
    /// <summary>
    /// All is also the default (0) of an unset field, which therefore selects every template.
    /// </summary>
    public enum TemplateType
    {
        /// <summary>
        /// Applicable to all templates.
        /// </summary>
        All = 0,
        Email = 1,
        HttpNotification = 2,
        Others = 100,
        // the names below are used by callers in this tree
        Html = 101,
        // the template tree's name for no group given: every template
        Undefined = All,
    }
}
