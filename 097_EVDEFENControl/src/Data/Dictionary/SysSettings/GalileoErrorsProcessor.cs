/*
 * Configures the generic settings processor for Galileo error settings by taking the descriptions
 * registered under the key "GalileoErrors" and passing on their full and upload key lists.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.DataAccess;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class GalileoErrorsProcessor(IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric, IDbStorage storage, 
	[FromKeyedServices("GalileoErrors")] ISysSettingsDescriptions galileoErrors, ILogger<SysSettingsProcessor> logger) : 
	SysSettingsProcessor(serviceProvider, connectionFabric, storage, logger, galileoErrors.GetAllIds(), galileoErrors.GetUploadIds());
