/*
 * Holds the data-context tokens captured for an auto pause, under the key "AutoPause".
 */
using System.Text.Json.Serialization;
using BrivoLio;

namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Контейнер данных автоприостановки
    /// </summary>
    public class AutoPauseData
    {
        public const string Key = "AutoPause";

        /// <summary>
        /// Коллекция токенов контекста данных
        /// </summary>
        public string[] ContextTokens { get; }

        /// <summary>
        /// Marked for both Newtonsoft and System.Text.Json, so either serializer rebuilds the
        /// object from the token array.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        [JsonConstructor]
        public AutoPauseData(string[] contextTokens) => ContextTokens = contextTokens;

        public AutoPauseData(DataContext context) : this(context.GetAllTokens())
        {
        }
    }
}
