/*
 * BaggageCondition stores a baggage norm taken from an agency text code: a measure, a number of
 * places, kilograms, a per-place weight and the raw Value. Parse splits the text into entries,
 * maps each one by exact code, digits, prefix or suffix, and logs a failed entry before recording
 * Unknown for it. Among several entries Parse returns the first non-zero one. Zero and the shared
 * Unknown instance are the two fallback values; Unknown uses a 999/999 marker that IsZero,
 * IsUnknown and ToString all check.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Нормы багажа в представлении транспортного агентства
    /// </summary>
    public class BaggageCondition : ICloneable
    {
        public BaggageCondition() { }

        /// <summary>
        /// Copies all five properties; origin must not be null.
        /// </summary>
        public BaggageCondition(BaggageCondition origin)
        {
            Measure = origin.Measure;
            OnePlaceWeightKg = origin.OnePlaceWeightKg;
            Number = origin.Number;
            Kilograms = origin.Kilograms;
            Value = origin.Value;
        }

        [JsonConstructor]
        public BaggageCondition(BaggageMeasureType measure, int onePlaceWeightKg, int number, int kilograms, string value)
        {
            Measure = measure;
            OnePlaceWeightKg = onePlaceWeightKg;
            Number = number;
            Kilograms = kilograms;
            Value = value;
        }

        /// <summary>
        /// Leaves Number and Kilograms at 0; Parse fills in the rest, and Zero uses it as it is.
        /// </summary>
        private BaggageCondition(string value, int onePlaceWeightKg)
        {
            Value = value;
            OnePlaceWeightKg = onePlaceWeightKg;
        }

        public BaggageMeasureType Measure { get; private set; }

        public int OnePlaceWeightKg { get; private set; }

        public int Number { get; private set; }

        public int Kilograms { get; private set; }

        public string Value { get; private set; }

        public static BaggageCondition Parse(string conditions, int onePlaceWeightKg = 0)
        {
            // Blank input gives the shared Unknown instance, not a zero condition.
            if (string.IsNullOrWhiteSpace(conditions))
                return Unknown;

            var strings = conditions.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);

            var result = new List<BaggageCondition>();

            for (var index = 0; index < strings.Length; index++)
            {
                var condition = strings[index];
                try
                {
                    // Value keeps the untrimmed entry, while matching below uses the trimmed text.
                    // An entry that no branch matches is added with only Value and the per-place
                    // weight set.
                    var baggageCondition = new BaggageCondition(condition, onePlaceWeightKg);

                    condition = condition.Trim();
                    // These exact codes are checked first, so a bare "L" becomes zero before it
                    // can reach the pound branch.
                    if (condition == "NIL" || condition == "NONIL" || condition == "NO" || condition == "L")
                        baggageCondition = BaggageCondition.Zero(condition);
                    else if (condition.IsNumber())
                    {
                        // богадж указан без указания кода типа восимого багажа
                        // так делают в AviaTicket
                        baggageCondition.Measure = BaggageMeasureType.Kilograms;
                        // A bare number counts as kilograms, e.g. "20" gives 20 kg. An overflow
                        // throws and is handled by the catch.
                        baggageCondition.Kilograms = int.Parse(condition);
                        baggageCondition.OnePlaceWeightKg = baggageCondition.Kilograms;
                    }
                    else if (condition.EndsWith("K", StringComparison.Ordinal))
                    {
                        baggageCondition.Measure = BaggageMeasureType.Kilograms;
                        // "20K" gives 20 kg. "20KG" does not end with "K" and is handled by the
                        // next branch.
                        baggageCondition.Kilograms = int.Parse(condition.Substring(0, condition.Length-1));
                        baggageCondition.OnePlaceWeightKg = baggageCondition.Kilograms;
                    }
                    else if (condition.EndsWith("KG", StringComparison.Ordinal))
                    {
                        baggageCondition.Measure = BaggageMeasureType.Kilograms;
                        baggageCondition.Kilograms = int.Parse(condition.Substring(0, condition.Length - 2));
                        baggageCondition.OnePlaceWeightKg = baggageCondition.Kilograms;
                    }
                    else if (condition.StartsWith("KG", StringComparison.Ordinal))
                    {
                        baggageCondition.Measure = BaggageMeasureType.Kilograms;
                        baggageCondition.Kilograms = int.Parse(condition.Substring(2));
                        baggageCondition.OnePlaceWeightKg = baggageCondition.Kilograms;
                    }
                    else if (condition.EndsWith("L", StringComparison.Ordinal))
                    {
                        baggageCondition.Measure = BaggageMeasureType.Kilograms;
                        // Pounds are converted and truncated: "50L" gives 50 × 0.453592 = 22.68,
                        // stored as 22.
                        baggageCondition.Kilograms = (int)(int.Parse(condition.Substring(0, condition.Length - 1))*0.453592);
                        baggageCondition.OnePlaceWeightKg = baggageCondition.Kilograms;
                    }
                    else if (condition.EndsWith("PC", StringComparison.Ordinal))
                    {
                        // TryParse means a non-numeric prefix leaves the entry unmatched instead
                        // of throwing.
                        if (int.TryParse(condition.Substring(0, condition.Length - 2), out var number))
                        {
                            baggageCondition.Measure = BaggageMeasureType.Places;
                            baggageCondition.Number = number;
                            // For place-based norms Kilograms holds the per-place weight passed
                            // in, not that weight times the number of places.
                            baggageCondition.Kilograms = onePlaceWeightKg;
                        }
                    }
                    else if (condition.EndsWith("P", StringComparison.Ordinal))
                    {
                        if (int.TryParse(condition.Substring(0, condition.Length - 1), out var number))
                        {
                            baggageCondition.Measure = BaggageMeasureType.Places;
                            baggageCondition.Number = number;
                            baggageCondition.Kilograms = onePlaceWeightKg;
                        }
                    }
                    else if (condition.StartsWith("PC", StringComparison.Ordinal))
                    {
                        baggageCondition.Measure = BaggageMeasureType.Places;
                        // Unlike the suffix forms, a bad "PC" prefix form such as "PCX" throws and
                        // becomes Unknown through the catch.
                        baggageCondition.Number = int.Parse(condition.Substring(2));
                        baggageCondition.Kilograms = onePlaceWeightKg;
                    }
                    result.Add(baggageCondition);
                }
                catch (Exception ex)
                {
                    // The failure is logged and Unknown is recorded, so one bad entry does not
                    // abort parsing of the rest.
                    Serilog.Log.ForContext(typeof(BaggageCondition))
                        .Fatal(ex, 
                            "Parse( condition= {Condition}, onePlaceWeightKg= {OnePlaceWeightKg})", 
                            condition, onePlaceWeightKg);
                    result.Add(Unknown);
                }
            }

            if (result.Count == 0)
                return Zero(null);
            if (result.Count == 1)
                return result[0];
            
            // Unknown also counts as zero here, so ["NIL", "2PC"] returns 2PC, while ["NIL", a
            // failing entry] returns NIL.
            var notZero = result.FirstOrDefault(d => !d.IsZero);
            return notZero ?? result[0];
        }

        /// <summary>
        /// Zero covers an empty code, a zero-kilogram weight, zero pieces, an unknown measure with
        /// no places, and the 999/999 unknown marker.
        /// </summary>
        public bool IsZero => Measure == BaggageMeasureType.Unknown && Number == 0
                              || Measure == BaggageMeasureType.Places && Number == 0
                              || Measure == BaggageMeasureType.Kilograms && Kilograms == 0
                              || string.IsNullOrWhiteSpace(Value)
                              || Number == 999 && Kilograms == 999;

        /// <summary>
        /// The 999/999 pair is the marker set only on the Unknown instance.
        /// </summary>
        public bool IsUnknown => Number == 999 && Kilograms == 999;

        public static BaggageCondition Zero(string value)
        {
            return new BaggageCondition(value, 0);
        }

        /// <summary>
        /// Built once on first use and shared by every caller of Unknown.
        /// </summary>
        private static readonly Lazy<BaggageCondition> _lazyUnknown = new (() =>
            new BaggageCondition("no info", 999)
            {
                Number = 999,
                Kilograms = 999
            });
        public static BaggageCondition Unknown => _lazyUnknown.Value;

        public override string ToString()
        {
            // Checked before IsZero, because IsZero is also true for the 999/999 marker.
            if (Number == 999 && Kilograms == 999)
                return "no info"; 
            if (IsZero)
                return "No baggage";
            
            // A known measure is rendered as "nKG" or "nPC"; anything else falls back to the raw
            // Value.
            if (Kilograms > 0 && Measure == BaggageMeasureType.Kilograms)
                return $"{Kilograms}KG";                    
            if (Number > 0 && Measure == BaggageMeasureType.Places)
                return $"{Number}PC";
            
            return Value;
        }

        public object Clone()
        {
            // Every property is a value type or a string, so the shallow copy shares no mutable
            // state.
            return MemberwiseClone();
        }
    }
}
