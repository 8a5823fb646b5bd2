using System.Text.Json.Serialization;

namespace EVDEFEN.Control.Data
{
    /// <summary>
    /// Модули, разбитые по версиям, по всем хостам клиента
    /// </summary>
    public class ClientHostModules
    {
        /// <summary>
        /// Holds module versions across all hosts of one client.
        /// </summary>
        public ClientHostModules(string clientName, string[] hostIds, VersionGroup[] versionGroups)
        {
            ClientName = clientName;
            HostIds = hostIds;
            VersionGroups = versionGroups;
        }

        public string ClientName { get; }

        /// <summary>
        /// Список хостов клиента
        /// </summary>
        public string[] HostIds { get; }

        public VersionGroup[] VersionGroups { get; }
    }

    /// <summary>
    /// Модули, разбитые для ОДНОЙ версии
    /// </summary>
    public class VersionGroup
    {
        /// <summary>
        /// Used when deserializing with either System.Text.Json or Newtonsoft.Json.
        /// </summary>
        [JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public VersionGroup(string version, ModuleDescription[] modules)
        {
            Version = version;
            Modules = modules;
        }

        public string Version { get; }

        public ModuleDescription[] Modules { get; }

        /// <summary>
        /// Группировка, для отображения на странице
        /// </summary>
        /// <param name="modules">Группировка всех данных, которые есть на одном хосте</param>
        public static VersionGroup[] Grouping(ModuleVersion[] modules)
        {
            // Distinct keeps the order in which versions first appear, so groups follow the input
            // order and are not sorted by version.
            var versions = modules.Select(x => x.Version).Distinct().ToArray();
            // Each group holds the modules of one version, sorted by first run with the earliest
            // first. An empty input gives an empty array.
            return versions.Select(version =>
                    // Модули с одинаковыми номерами версий
                    new VersionGroup(version, modules
                        .Where(x => x.Version == version)
                        .Select(x => new ModuleDescription(x.ApplicationName, x.FirstRun, x.LastRun))
                        .OrderBy(x => x.FirstRun)
                        .ToArray()))
                .ToArray();
        }
    }
}
