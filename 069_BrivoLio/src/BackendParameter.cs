using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BrivoLio
{
    public class BackendParameter
    {
        public string Name;
        public object Value;
        public BackendParameterCompareEnum CompareOp;
        public bool IgnoreValue = false;

        public BackendParameter()
        { }
        /// <summary>
        /// Searches for weight greater than 12500: new BackendParameter("Weight", 12500, BackendParameterCompareEnum.GT)
        /// Searches for name equals 'Test' : new BackendParameter("Name", "Test")
        /// </summary>
        /// <param name="name">name of searched field</param>
        /// <param name="value">value to be compared</param>
        /// <param name="compareOp">compare operation</param>
        /// <summary>
        /// Searches for rows whose field has no value (IS NULL): new BackendParameter("Deleted")
        /// </summary>
        /// <param name="name">name of searched field</param>
        public BackendParameter(string name) : this(name, null)
        {
        }

        public BackendParameter(string name, object value, BackendParameterCompareEnum compareOp = BackendParameterCompareEnum.EQ)
        {
            Name = name;
            Value = value;
            CompareOp = compareOp;
        }

        public override string ToString()
        {
            // A Value holding a list of parameters prints nested in brackets, joined by
            // semicolons, so grouped conditions show as one line.
            var values = Value as List<BackendParameter>;
            if (values != null)
            {
                // Each nested parameter formats through this same method, so lists inside lists
                // nest further.
                return string.Format("{0} {1} [{2}]", Name, CompareOp.ToString(), string.Join(";", values.Select(v => v.ToString())));
            }
            else
                return string.Format("{0} {1} {2}", Name, CompareOp.ToString(), Value);
        }

        /// <summary>
        /// Writes one trimmed parameter per line. A null sequence gives an empty string and an
        /// empty sequence gives an empty result.
        /// </summary>
        public static string SearchParametersToString(IEnumerable<BackendParameter> searchParameters)
        {
            if (searchParameters == null)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (var np in searchParameters)
            {
                sb.AppendLine(np.ToString().Trim());
            }
            return sb.ToString();
        }
    }
}
