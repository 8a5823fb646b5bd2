/*
 * Holds the outcome of checking one GdsThreshold, immutable once built because every property has
 * a private setter. The one-argument constructor makes a non-exceeded result with only the
 * threshold and an optional message. The money constructor makes an exceeded result by chaining to
 * the full constructor with isExceeded true. That full constructor is also the one Json.NET uses
 * to rebuild every property from JSON. ShowPreviousValue and ShowCurrentValue turn the stored
 * money values into display text.
 */
using BrivoLio;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Результат проверки порогов
    /// </summary>
    public class GdsThresholdCheckResult
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public GdsThresholdCheckResult(GdsThreshold threshold, string message = null)
        {
            this.Threshold = threshold;
            // A non-exceeded result leaves all money properties null and PercentExceed at 0, so
            // both Show methods return an empty string for it.
            this.IsExceeded= false;
            this.Message = message;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="threshold">Порог</param>
        /// <param name="previousValue">Предыдущее значение</param>
        /// <param name="currentValue">Текущее значение</param>
        /// <param name="percentExceed">Превышение в процентах</param>
        /// <param name="previousValueName">Имя параметра</param>
        public GdsThresholdCheckResult(GdsThreshold threshold,
            MoneyValue previousValue,
            MoneyValue currentValue,
            MoneyValue absoluteExceed,
            decimal percentExceed,
            string previousValueName,
            MoneyValue previousRealValue,
            MoneyValue currentRealValue,
            string message = null)
            : this(threshold, true, previousValue, currentValue, absoluteExceed, percentExceed, previousValueName, previousRealValue, currentRealValue, message)
        {
            // The chained constructor has already set these same arguments and IsExceeded true, so
            // a result built here always reports an exceeded threshold.
            this.Threshold = threshold;
            this.IsExceeded = true;
            this.PreviousValue = previousValue;
            this.CurrentValue = currentValue;
            this.AbsoluteExceed = absoluteExceed;
            this.PercentExceed = percentExceed;
            this.PreviousValueName = previousValueName;
            this.Message = message;
            this.PreviousRealValue = previousRealValue;
            this.CurrentRealValue = currentRealValue;
        }

        /// <summary>
        /// Создаёт объект
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public GdsThresholdCheckResult(GdsThreshold threshold,
            bool isExceeded,
            MoneyValue previousValue,
            MoneyValue currentValue,
            MoneyValue absoluteExceed,
            decimal percentExceed, string
            previousValueName, 
            MoneyValue previousRealValue,
            MoneyValue currentRealValue,
            string message)
        {
            // The JsonConstructor attribute makes Json.NET call this constructor and match JSON
            // properties to these parameters by name, since the private setters would not be used.
            this.Threshold = threshold;
            this.IsExceeded = isExceeded;
            this.PreviousValue = previousValue;
            this.CurrentValue = currentValue;
            this.AbsoluteExceed = absoluteExceed;
            this.PercentExceed = percentExceed;
            this.PreviousValueName = previousValueName;
            this.Message = message;
            this.PreviousRealValue = previousRealValue;
            this.CurrentRealValue = currentRealValue;
        }

        /// <summary>
        /// Порог
        /// </summary>
        public GdsThreshold Threshold { get; private set; }

        /// <summary>
        /// Признак того, что порог превышен
        /// </summary>
        public bool IsExceeded { get; private set; }

        /// <summary>
        /// Предыдущее значение
        /// </summary>
        public MoneyValue PreviousValue { get; private set; }

        /// <summary>
        /// Текущее, которое не уложилось в порог
        /// </summary>
        public MoneyValue CurrentValue { get; private set; }

        /// <summary>
        /// Абсолютный порог
        /// </summary>
        public MoneyValue AbsoluteExceed { get; private set; }

        /// <summary>
        /// Порог в процентах
        /// </summary>
        public decimal PercentExceed { get; private set; }

        /// <summary>
        /// Имя параметра (предыдущего) в форматах
        /// </summary>
        public string PreviousValueName { get; private set; }

        /// <summary>
        /// Текст ошибки
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// When not null, shown in parentheses after PreviousValue by ShowPreviousValue.
        /// </summary>
        public MoneyValue PreviousRealValue { get; private set; }

        /// <summary>
        /// When not null, shown in parentheses after CurrentValue by ShowCurrentValue.
        /// </summary>
        public MoneyValue CurrentRealValue { get; private set; }

        public string ShowPreviousValue()
        {
            // With both values set this gives "A (B)", each formatted with MoneyStyles.Both; if
            // PreviousValue is null but PreviousRealValue is set, the null concatenates as empty
            // and the text starts with " (".
            var previousValue = PreviousRealValue != null ? 
            PreviousValue?.ToMoneyString(MoneyStyles.Both) + " (" + PreviousRealValue.ToMoneyString(MoneyStyles.Both) + ")":
            PreviousValue?.ToMoneyString(MoneyStyles.Both);
            // Gives an empty string rather than null when PreviousValue and PreviousRealValue are
            // both null.
            return previousValue ?? "";
        }
        public string ShowCurrentValue()
        {
            // Same formatting as ShowPreviousValue, applied to CurrentValue and CurrentRealValue.
            var currentValue = CurrentRealValue != null ?
            CurrentValue?.ToMoneyString(MoneyStyles.Both) + " (" + CurrentRealValue.ToMoneyString(MoneyStyles.Both) + ")" :
            CurrentValue?.ToMoneyString(MoneyStyles.Both);
            return currentValue ?? "";
        }
    }
}
