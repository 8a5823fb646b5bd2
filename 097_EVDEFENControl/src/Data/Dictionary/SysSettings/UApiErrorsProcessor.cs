using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

/// <inheritdoc />
public class UApiErrorsProcessor : SysSettingsProcessor
{

    /// <inheritdoc />
    public UApiErrorsProcessor(IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric,
        IDbStorage storage,
        [FromKeyedServices("UApiErrors")] ISysSettingsDescriptions uApiErrors,
        ILogger<SysSettingsProcessor> logger)
        : base(serviceProvider, connectionFabric, storage, logger, uApiErrors.GetAllIds(), uApiErrors.GetUploadIds()) { }
}
