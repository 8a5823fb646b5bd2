using System;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Processor.SchemeMeta {
  /// <summary>
  /// Наследник <see cref="TaskBase"/> для перегенерации метадата склада скрипта.
  /// </summary>
  public class BuildMetaSchemeTask : TaskBase {
    /// <inheritdoc/>
    public BuildMetaSchemeTask() : base(typeof(BuildMetaSchemeAction)) { }

    /// <inheritdoc/>
    public override string Description => "Build meta-info for scheme";

    /// <summary>
    /// Запрос на выполнение задачи перегенерации метадаты склада скрипта.
    /// </summary>
    /// <param name="context">Контекст данных, в котором производится поиск данных.</param>
    /// <param name="userName">Имя пользователя.</param>
    /// <param name="schemeGuid">Id склада скриптов.</param>
    public static async Task<bool> RequestAsync(DataContext context, string userName, Guid schemeGuid, CancellationToken ct) {
      // The full id is built from the Scheme type and the Guid text. BuildMetaSchemeAction rejects
      // any other type and any id that does not parse.
      var fullId = ObjectFabric.MakeFullId(typeof(Scheme), schemeGuid.ToString());
      var task = new BuildMetaSchemeTask();
      var instance = await task.RunAsync(context, userName, fullId, ct, JobPriorityEnum.Normal).ConfigureAwait(false);
      // This is true only when RunAsync returned an instance. BuildAllMetaSchemesAction logs false
      // as a warning.
      return instance != null;
    }
  }
}
