/*
 * Candidate values for one extracted field, with a weight showing how much the source is trusted.
 * Values[0] is the current answer, and more than one value puts the field in Warning state. Merge
 * folds another source's candidates in, either settling on a single value at SureWeight or keeping
 * all candidates ordered by weight. Subclasses change matching and cleanup through Compare and
 * Normalize.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents
{
    public class ExtractedValue
    {
        public const decimal DefaultWeight = 0.5M;
        public const decimal ImportantWeight = 1M;
        public const decimal SureWeight = 2.5M;

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Error { get; private set; }

        [JsonIgnore]
        public bool HasValue => Values.Count > 0;

        [JsonIgnore]
        public string Value => Values.Count > 0 ? Values[0] : null;

        /// <summary>
        /// An error outranks values; no values gives None, one gives Success and several give
        /// Warning.
        /// </summary>
        [JsonIgnore]
        public ExtractedState State
        {
            get
            {
                if (Error.IsNotEmpty())
                    return ExtractedState.Error;

                if (Values.Count == 0)
                    return ExtractedState.None;

                return Values.Count == 1 ? ExtractedState.Success : ExtractedState.Warning;
            }
        }

        public List<string> Values { get; private set; } = new List<string>();

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal Weight { get; set; } = DefaultWeight;

        public ExtractedValue()
        {
        }

        public ExtractedValue(string value, decimal weight = DefaultWeight)
        {
            Values = [NormalizeValue(value)];
            Weight = weight;
        }

        public static implicit operator ExtractedValue(string value) => string.IsNullOrWhiteSpace(value) ? new ExtractedValue() : new ExtractedValue(value, DefaultWeight);

        public virtual void Normalize()
        {
            for (int i = 0; i < Values.Count; i++)
                Values[i] = Normalize(Values[i]);
        }

        public virtual ExtractedValue Merge(ExtractedValue other)
        {
            // Sources with an error or no value add nothing.
            if (other.State != ExtractedState.Success && other.State != ExtractedState.Warning)
                return this;

            // A sure source overrides everything here with its first value.
            if (other.Weight >= SureWeight)
            {
                SetSureValue(other.Value);

                return this;
            }

            foreach (var baseValue in Values)
            {
                foreach (var altValue in other.Values)
                {
                    // Any single matching pair settles the field, which becomes the other source's
                    // first value at SureWeight.
                    if (Compare(baseValue, altValue, out var correctValue))
                    {
                        SetSureValue(other.Value);
                        return this;
                    }
                }
            }

            // Without a match, all candidates are kept and this value's weight is unchanged. For
            // example, with this as [A] and other as [B, C], a heavier other gives [B, C, A] and
            // an equal or lighter one gives [A, C, B].
            for (var i = other.Values.Count - 1; i >= 0; i--)
            {
                if (other.Weight > Weight)
                    Values.Insert(0, other.Values[i]);
                else
                    Values.Add(other.Values[i]);
            }

            return this;
        }

        /// <summary>
        /// Keeps only the first value, clears any error and raises the weight to SureWeight; throws
        /// when there is no value.
        /// </summary>
        public void MarkAsSure()
        {
            var value = Value;
            if (value == null)
                throw new Exception("Unable mark as sure empty value.");

            Clear();

            Values = [value];
            Weight = SureWeight;
        }

        private void SetSureValue(string value)
        {
            Clear();

            Values = [value];
            Weight = SureWeight;
        }

        /// <summary>
        /// Also resets Error, so clearing makes the state None.
        /// </summary>
        protected void Clear()
        {
            Values = [];
            Error = null;
        }

        protected virtual bool Compare(string primaryValue, string altValue, out string correctValue)
        {
            correctValue = primaryValue;

            return primaryValue.EqualsIgnoreCase(altValue);
        }

        protected virtual string Normalize(string value)
        {
            return NormalizeValue(value);
        }

        private static string NormalizeValue(string value)
        {
            return value.Trim();
        }
    }
}
