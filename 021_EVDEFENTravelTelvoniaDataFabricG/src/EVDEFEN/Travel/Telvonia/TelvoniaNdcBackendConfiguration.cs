using System.ComponentModel.DataAnnotations;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric;

namespace EVDEFEN.Travel.Telvonia
{
    /// <summary>
    /// Settings of the TelvoniaNdcBackend (NDC orders) backend; the type name of TelvoniaNdcBackend is passed to the base so the
    /// configuration binds to that backend.
    /// </summary>
    public class TelvoniaNdcBackendConfiguration : BackendConfiguration
    {
        public TelvoniaNdcBackendConfiguration() : base(typeof(TelvoniaNdcBackend).GetFullName(), "TelvoniaNdc")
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
