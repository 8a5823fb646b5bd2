/*
 * A configuration source that passes its instance options to a new TgSysSettingsProvider each time
 * the builder calls Build, so configuration values are read from the SysSetting table.
 */
using Microsoft.Extensions.Configuration;
using EVDEFEN.InstanceConfig;

namespace MivoNix.Options
{
    public class TgSysSettingsConfigurationSource : IConfigurationSource
    {
        private readonly TgInstanceOptions _options;

        public TgSysSettingsConfigurationSource(TgInstanceOptions options)        
        {
            _options = options;
        }

        public IConfigurationProvider Build(IConfigurationBuilder builder) => new TgSysSettingsProvider(_options);
    }
}
