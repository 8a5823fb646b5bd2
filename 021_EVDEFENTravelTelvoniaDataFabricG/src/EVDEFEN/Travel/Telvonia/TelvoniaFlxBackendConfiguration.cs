using System.ComponentModel.DataAnnotations;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric;

namespace EVDEFEN.Travel.Telvonia
{
    /// <summary>
    /// Settings of the TelvoniaFlxBackend (FLX/JallaNex) backend; the type name of TelvoniaFlxBackend is passed to the base so the
    /// configuration binds to that backend.
    /// </summary>
    public class TelvoniaFlxBackendConfiguration : BackendConfiguration
    {
        public TelvoniaFlxBackendConfiguration() : base(typeof(TelvoniaFlxBackend).GetFullName(), "TelvoniaFlx")
        {
        }

        /// <summary>
        /// The backend's own PCC.
        /// </summary>
        [Required]
        public string PCC { get; set; } = string.Empty;

        /// <summary>
        /// The Telvonia NDC API version sent in the requests.
        /// </summary>
        public string NdcVersion { get; set; }

        /// <summary>
        /// The Telvonia FLX (JallaNex) API version sent in the requests.
        /// </summary>
        public string FlxVersion { get; set; }

        /// <summary>
        /// The time zone of the times in Telvonia replies.
        /// </summary>
        public string TelvoniaTZ { get; set; }
    }
}
