using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Web.Admin.Models
{
    /// <summary>
    /// The check errors of a scheme, as the SchemeCheckErrors view shows them.
    /// </summary>
    public class SchemeCheckResult
    {
        public SchemeCheckResult(string schemeId, IList<CheckError> checkErrors, bool showInNewWindow)
        {
            SchemeId = schemeId;
            CheckErrors = checkErrors ?? new List<CheckError>();
            ShowInNewWindow = showInNewWindow;
        }

        public string SchemeId { get; }

        public IList<CheckError> CheckErrors { get; }

        public bool ShowInNewWindow { get; }
    }
}
