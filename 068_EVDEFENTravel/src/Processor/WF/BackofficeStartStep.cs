using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>Начальный шаг для сценариев типа <see cref="BackofficeSchemeType"/></summary>
    public class BackofficeStartStep : StartStep
    {
        /// <summary>Создание шага</summary>
        public BackofficeStartStep() : base(Log.ForContext<BackofficeStartStep>())
        {
            
        }

        /// <summary>Запуск сценария</summary>
        /// <param name="instance">Компонент сценария</param>
        /// <param name="context">Контекст выполнения запроса</param>
        /// <param name="ct">Токен для отслеживания запросов на отмену</param>
        /// <returns>Ссылка для продолжения выполнения сценария</returns>
        protected override Task<StepLink> OnStartAsync(SchemeInstance instance, BrivoLio.DataContext context, CancellationToken ct)
        {
            // Start step always continues through its first exit, so at least one exit must be
            // configured.
            return Task.FromResult(Exits[0]);
        }
    }
}
