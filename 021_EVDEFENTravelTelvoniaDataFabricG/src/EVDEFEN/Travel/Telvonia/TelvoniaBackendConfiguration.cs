using System.ComponentModel.DataAnnotations;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric;

namespace EVDEFEN.Travel.Telvonia
{
    /// <summary>
    /// Settings of the TelvoniaBackend (FLX and NDC reading) backend; the type name of TelvoniaBackend is passed to the base so the
    /// configuration binds to that backend.
    /// </summary>
    public class TelvoniaBackendConfiguration : BackendConfiguration
    {
        public TelvoniaBackendConfiguration() : base(typeof(TelvoniaBackend).GetFullName(), "Telvonia")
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

        /// <summary>
        /// Home city of each office (PCC), as the other backends keep it.
        /// </summary>
        public Dictionary<string, string> HomePlaces { get; set; } = new Dictionary<string, string>();
    }
}
