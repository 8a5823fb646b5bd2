// Stand-in for redmine-net-api's IssueCustomField: a custom field of an issue with its values.
using System.Collections.Generic;

namespace Redmine.Net.Api.Types
{
    public class IssueCustomField : IdentifiableName
    {
        public IList<CustomFieldValue> Values { get; set; }

        public bool Multiple { get; set; }
    }
}
