using System;
using System.Linq;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    /// <summary>
    /// Builds a matcher that compares the values an object yields through the given selectors with
    /// a list of keys, in order. Strings compare ordinally, a number against text as its invariant
    /// text (a sequence number stored as text against the number in a reply); other values with
    /// their Equals. The type arguments after the first name the key types for the reader.
    /// </summary>
    internal sealed class ComparerBuilder
    {
        private readonly Func<object, object>[] _selectors;

        private ComparerBuilder(Func<object, object>[] selectors)
        {
            _selectors = selectors;
        }

        internal static ComparerBuilder Create<T>(Func<T, object>[] selectors)
            => new ComparerBuilder(selectors.Select(s => (Func<object, object>)(o => s((T)o))).ToArray());

        /// <summary>
        /// True when the item is not null and each selected value equals the key at its position.
        /// </summary>
        internal bool Matches(object item, object[] keys)
        {
            if (item == null) return false;
            if (keys.Length != _selectors.Length)
                throw new ArgumentException($"{_selectors.Length} keys expected, {keys.Length} given", nameof(keys));
            for (var i = 0; i < _selectors.Length; i++)
            {
                var value = _selectors[i](item);
                var key = keys[i];
                if (value is string || key is string)
                {
                    var s1 = value is IFormattable f1 ? f1.ToString(null, System.Globalization.CultureInfo.InvariantCulture) : value as string;
                    var s2 = key is IFormattable f2 ? f2.ToString(null, System.Globalization.CultureInfo.InvariantCulture) : key as string;
                    if (!string.Equals(s1, s2, StringComparison.Ordinal)) return false;
                }
                else if (!Equals(value, key)) return false;
            }
            return true;
        }
    }

    internal sealed class ComparerBuilder<T, TKey>
    {
        private readonly ComparerBuilder _builder;
        private ComparerBuilder(ComparerBuilder builder) => _builder = builder;

        public static ComparerBuilder<T, TKey> CreateEquals(params Func<T, object>[] selectors) => new(ComparerBuilder.Create(selectors));

        public bool Equals(T item, params object[] keys) => _builder.Matches(item, keys);
    }

    internal sealed class ComparerBuilder<T, TKey1, TKey2>
    {
        private readonly ComparerBuilder _builder;
        private ComparerBuilder(ComparerBuilder builder) => _builder = builder;

        public static ComparerBuilder<T, TKey1, TKey2> CreateEquals(params Func<T, object>[] selectors) => new(ComparerBuilder.Create(selectors));

        public bool Equals(T item, params object[] keys) => _builder.Matches(item, keys);
    }

    internal sealed class ComparerBuilder<T, TKey1, TKey2, TKey3, TKey4, TKey5, TKey6, TKey7, TKey8, TKey9, TKey10, TKey11>
    {
        private readonly ComparerBuilder _builder;
        private ComparerBuilder(ComparerBuilder builder) => _builder = builder;

        public static ComparerBuilder<T, TKey1, TKey2, TKey3, TKey4, TKey5, TKey6, TKey7, TKey8, TKey9, TKey10, TKey11> CreateEquals(params Func<T, object>[] selectors) => new(ComparerBuilder.Create(selectors));

        public bool Equals(T item, params object[] keys) => _builder.Matches(item, keys);
    }
}
