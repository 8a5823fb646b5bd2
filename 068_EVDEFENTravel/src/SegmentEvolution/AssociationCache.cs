/*
 * Answers whether two codes belong to the same association group. It loads each code's associated
 * codes once, through delegates supplied by the caller in sync or async form, and keeps the result
 * per code. One instance is kept per name in a DataContext, so every caller using the same context
 * and name shares the loaded sets, and the delegates passed on later calls for that name are
 * ignored. Same and SameAsync return early for equal codes, fetch both sets through the shared
 * dictionary, and then decide with a common intersection test.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.SegmentEvolution
{
    public sealed class AssociationCache
    {
        /// <summary>
        /// Keyed by the requested code with ordinal comparison. A null value is stored when the
        /// loader returned nothing, so a code with no associations is not loaded again.
        /// </summary>
        private readonly Dictionary<string, HashSet<string>> _sets =
            new Dictionary<string, HashSet<string>>(StringComparer.Ordinal);

        private readonly Func<string, IReadOnlyCollection<string>> _loadSync;
        private readonly Func<string, CancellationToken, Task<IReadOnlyCollection<string>>> _loadAsync;

        private AssociationCache(
            Func<string, IReadOnlyCollection<string>> loadSync,
            Func<string, CancellationToken, Task<IReadOnlyCollection<string>>> loadAsync)
        {
            _loadSync = loadSync;
            _loadAsync = loadAsync;
        }

        public static AssociationCache GetOrCreate(
            DataContext context,
            string associationCacheName,
            Func<string, IReadOnlyCollection<string>> loadSync,
            Func<string, CancellationToken, Task<IReadOnlyCollection<string>>> loadAsync)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));
            if (loadSync == null) throw new ArgumentNullException(nameof(loadSync));
            if (loadAsync == null) throw new ArgumentNullException(nameof(loadAsync));

            // An entry of any other type under the same name is replaced by a new cache on the
            // next lines.
            if (context[associationCacheName] is AssociationCache cache)
                return cache;

            cache = new AssociationCache(loadSync, loadAsync);
            context[associationCacheName] = cache;
            return cache;
        }

        public bool Same(string a, string b)
        {
            // Short-circuit reflexive case.
            // Works because the structure is a symmetric reflexive relation.
            if (StringComparer.Ordinal.Equals(a, b))
                return true;

            // If only one of a and b is null, the dictionary lookup here throws
            // ArgumentNullException; when both are null, the equality check above has already
            // returned true.
            HashSet<string> setA = GetSet(a);
            HashSet<string> setB = GetSet(b);

            return Intersects(setA, setB, a, b);
        }

        public async Task<bool> SameAsync(string a, string b, CancellationToken ct = default)
        {
            if (StringComparer.Ordinal.Equals(a, b))
                return true;

            HashSet<string> setA = await GetSetAsync(a, ct).ConfigureAwait(false);
            HashSet<string> setB = await GetSetAsync(b, ct).ConfigureAwait(false);

            return Intersects(setA, setB, a, b);
        }

        private HashSet<string> GetSet(string code)
        {
            if (_sets.TryGetValue(code, out var cached))
                return cached;

            IReadOnlyCollection<string> codes = _loadSync(code);
            return Store(code, codes);
        }

        private async Task<HashSet<string>> GetSetAsync(string code, CancellationToken ct)
        {
            if (_sets.TryGetValue(code, out var cached))
                return cached;

            IReadOnlyCollection<string> codes =
                await _loadAsync(code, ct).ConfigureAwait(false);

            return Store(code, codes);
        }

        private HashSet<string> Store(string code, IReadOnlyCollection<string> codes)
        {
            HashSet<string> set = null;

            if (codes != null && codes.Count > 0)
            {
                // The code itself is added so each non-null set is reflexive, which lets
                // Intersects answer by set membership alone.
                set = new HashSet<string>(StringComparer.Ordinal) { code };
                foreach (var x in codes)
                    set.Add(x);
            }

            _sets[code] = set;
            return set;
        }

        private static bool Intersects(HashSet<string> setA, HashSet<string> setB, string a, string b)
        {
            if (setA == null && setB == null)
                return false;

            // A null set stands for a code associated only with itself, so the pair matches
            // exactly when the other set lists that code. For example, a = X loading {Y, Z} gives
            // {X, Y, Z}, and b = Y loading nothing gives null, so the result is true.
            if (setA == null)
                return setB.Contains(a);

            if (setB == null)
                return setA.Contains(b);

            // Iterate over smaller set
            if (setA.Count > setB.Count)
            {
                var tmp = setB;
                setB = setA;
                setA = tmp;
            }

            foreach (var x in setA)
            {
                if (setB.Contains(x))
                    return true;
            }

            return false;
        }
    }
}
