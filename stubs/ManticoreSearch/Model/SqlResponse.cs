// Stands in for the ManticoreSearch client: the reply of /sql.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ManticoreSearch.Model
{
    public class SqlResponse
    {
        private readonly JToken _content;

        public SqlResponse(JToken content)
        {
            _content = content;
        }

        /// <summary>
        /// The result sets of a raw reply (JSON objects); a single object reply gives a list of one.
        /// </summary>
        public List<object> GetList() => _content switch
        {
            JArray array => array.Cast<object>().ToList(),
            null => new List<object>(),
            _ => new List<object> { _content },
        };

        public override string ToString() => _content?.ToString(Newtonsoft.Json.Formatting.None) ?? "";
    }
}
