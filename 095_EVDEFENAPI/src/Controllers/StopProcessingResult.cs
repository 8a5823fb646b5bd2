/*
 * Holds an outcome for one instance and scheme, with an ok flag and error text, fixed at
 * construction.
 */
using System;

namespace EVDEFEN.API.Controllers
{
    public class StopProcessingResult
    {
        /// <summary>
        /// Both serializers fill the setterless properties through this constructor, matching
        /// parameters by name.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public StopProcessingResult(Guid instanceId, string schemeId, string schemeName, bool ok, string error)
        {
            InstanceId = instanceId;
            SchemeId = schemeId;
            SchemeName = schemeName;
            Ok = ok;
            Error = error;
        }

        public Guid InstanceId { get; }
        public string SchemeId { get; }
        public string SchemeName { get; }
        public bool Ok { get; }
        public string Error { get; }
    }
}
