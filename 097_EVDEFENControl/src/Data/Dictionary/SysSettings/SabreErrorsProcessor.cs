/*
 * Sabre-specific SysSettingsProcessor: the descriptions resolved under the key "SabreErrors"
 * supply every setting id for loading and change forwarding, and only the built-in ids for
 * uploading.
 */
using Microsoft.Extensions.DependencyInjection;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary.SysSettings;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class SabreErrorsProcessor : SysSettingsProcessor
{
	public SabreErrorsProcessor(IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric, IDbStorage storage,
			[FromKeyedServices("SabreErrors")]
			ISysSettingsDescriptions sabreErrors, ILogger<SysSettingsProcessor> logger) :
			base(serviceProvider, connectionFabric, storage, logger, sabreErrors.GetAllIds(), sabreErrors.GetUploadIds())
	{}
}
