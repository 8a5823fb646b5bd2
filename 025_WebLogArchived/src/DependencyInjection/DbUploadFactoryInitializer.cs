using Microsoft.Extensions.Hosting;

namespace WebLog.Archived.DependencyInjection;

/// <summary>
/// Инициализирует фабрику резолверов загрузчиков БД и прочие статические свойства при старте библиотеки.
/// </summary>
internal sealed class DbUploadFactoryInitializer : IHostedService {
  private readonly WebLogBase.IDbUploaderResolver _resolver;

  /// <summary>
  /// Создает новый экземпляр инициализатора с переданным резолвером.
  /// </summary>
  public DbUploadFactoryInitializer(WebLogBase.IDbUploaderResolver resolver) {
    // The resolver is required because StartAsync hands it to the static DbUploadFactory.
    _resolver = resolver ?? throw new ArgumentNullException(nameof(resolver));
  }

  /// <inheritdoc />
  public Task StartAsync(CancellationToken cancellationToken) {
    // An existing default factory is kept. Only the first start that finds none installs this
    // resolver, so a second host in the same process does not replace it.
    if (!WebLogBase.DbUploadFactory.IsDefaultInitialized) {
      WebLogBase.DbUploadFactory.Initialize(_resolver);
    }

    // The work is synchronous, so the host is not delayed.
    return Task.CompletedTask;
  }

  /// <inheritdoc />
  public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
}
