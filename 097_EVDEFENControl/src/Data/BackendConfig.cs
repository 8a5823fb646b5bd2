/*
 * Holds the enabled flag, display name and description shared by the backend form models, filled
 * either from a BackendConfiguration or from JSON constructor arguments.
 */
using BrivoLio.Configuration;

using Newtonsoft.Json;

namespace EVDEFEN.Control.Data
{
    public class BackendConfig
    {
        public BackendConfig(BackendConfiguration configuration)
        {
            DisplayName = configuration.DisplayName;
            Description = configuration.Description;
            IsEnabled = configuration.IsEnabled;
        }

        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public BackendConfig(bool isEnabled, string displayName, string description)
        {
            IsEnabled = isEnabled;
            Description = description;
            DisplayName = displayName;
        }

        public bool IsEnabled { get; set; }
        /// <summary>
        /// Get-only: only the constructors set it, so a form cannot change the display name.
        /// </summary>
        public string DisplayName { get; }
        public string Description { get; set; }
    }
}
