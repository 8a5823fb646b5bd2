/*
 * Holds the document-level error and warning text, derives a state from them, and gives subclasses
 * Merge and Normalize hooks that do nothing here. The setters return the instance, so calls can be
 * chained.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents
{
    public class ExtractedDocument
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Error { get; private set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Warning { get; private set; }

        public ExtractedDocument WithError(string error)
        {
            Error = error;

            return this;
        }

        /// <summary>
        /// Warnings accumulate, each new one on its own line, so WithWarning("a") then
        /// WithWarning("b") leaves "a", a newline, then "b".
        /// </summary>
        public ExtractedDocument WithWarning(string warning)
        {
            if (Warning.IsNotEmpty())
                Warning += Environment.NewLine;

            Warning += warning;

            return this;
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public virtual ExtractedState State => Error.IsNotEmpty() ? ExtractedState.Error :
                                               Warning.IsNotEmpty() ? ExtractedState.Warning :
                                                                      ExtractedState.Success;

        public virtual ExtractedDocument Merge(ExtractedDocument other)
        {
            return this;
        }

        public virtual void Normalize()
        {

        }
    }
}
