using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>Представляет шаг, выполняющий условия по типу <see cref="SchemeType"/></summary>
    public class BackofficeConditionsStep : ConditionsStep
    {
        /// <summary>Создание шага</summary>
        public BackofficeConditionsStep()
            : base(Serilog.Log.ForContext<BackofficeConditionsStep>())
        {
        }

        /// <summary>Получение доступных типов условий</summary>
        public override System.Type[] PossibleConditionTypes => Scheme.SchemeType.PossibleConditionTypes;
    }
}
