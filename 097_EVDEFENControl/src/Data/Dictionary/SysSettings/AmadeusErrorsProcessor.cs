/*
 * Binds the shared SysSettingsProcessor to the Amadeus error descriptions. The keyed description
 * set supplies the full id list and the ids to upload, and the other dependencies pass straight
 * through.
 */
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.DataAccess;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio.Settings.Data;
using BelbeRix;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class AmadeusErrorsProcessor(
    IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric, IDbStorage storage,
    [FromKeyedServices(nameof(AmadeusErrors))]ISysSettingsDescriptions amadeusErrors,
    ILogger<SysSettingsProcessor> logger)
    : SysSettingsProcessor(serviceProvider: serviceProvider, connectionFabric: connectionFabric, storage: storage, logger,
        ids: amadeusErrors.GetAllIds(), idsToUpload: amadeusErrors.GetUploadIds());
