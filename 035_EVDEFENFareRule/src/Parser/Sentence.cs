/*
 * Represents one sentence of a text block as a text span that carries the tokens found in it and
 * the conditions and results linked to it. By default, lookups read only this sentence. With
 * context on, they append the items the parent TextBlock returns for this sentence, with local
 * items first. The GetClosest methods build on these lookups and pick the candidate whose tokens
 * lie nearest the given tokens by TokenBase.Distance. CleanConflictedTokens marks overridden
 * tokens as used, so the unused-token lookups skip them.
 */
using Newtonsoft.Json;
using EVDEFEN.FareRule.Parser.Conditions;
using EVDEFEN.FareRule.Parser.Results;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser
{
    public class Sentence: TextPart
    {
        public int Id { get; }
        public int TextBlockId { get; }
        [JsonIgnore]
        public TextBlock Parent { get; }
        public List<TokenBase> Tokens { get; }
        public List<LinkedCondition> LinkedConditions { get; }
        public List<LinkedResult> LinkedResults { get; } = new List<LinkedResult>();

        public Sentence(int id, TextBlock parent, TextPart textPart) : base(textPart)
        {
            Id = id;
            TextBlockId = parent.Id;
            Parent = parent;
            Tokens = new List<TokenBase>();
            LinkedConditions = new List<LinkedCondition>();
        }

        /// <summary>
        /// The copy keeps the span, Id and TextBlockId but not Parent, which stays null, so context
        /// lookups on the copy see only local items. Its tokens, conditions and results start
        /// empty.
        /// </summary>
        protected Sentence(Sentence sentence) : base(sentence)
        {
            Id = sentence.Id;
            TextBlockId = sentence.TextBlockId;
            Tokens = new List<TokenBase>();
            LinkedConditions = new List<LinkedCondition>();
        }

        public T[] FindTokensOfType<T>() where T : TokenBase
        {
            return Tokens.OfType<T>().ToArray();
        }

        public T[] GetTokens<T>(bool useContext = false) where T : TokenBase
        {
            if (!useContext)
                return Tokens.OfType<T>().ToArray();

            var local = Tokens.OfType<T>().ToArray();
            
            return local.ToArray();
        }

        public T[] GetUnusedTokens<T>(bool useContext = false) where T : TokenBase
        {
            if (!useContext)
                return Tokens.OfType<T>().Where(x => !x.Used).ToArray();

            var local = Tokens.OfType<T>().Where(x => !x.Used).ToArray();

            // The parent receives this sentence as an argument. With no parent the external part
            // is empty and only local unused tokens are returned.
            var external = Parent?.GetUnusedTokens<T>(this) ?? Array.Empty<T>();

            if (external.Length <= 0)
                return local.ToArray();
            
            if (local.Length <= 0)
                return external.ToArray();
            
            var res = new List<T>();

            res.AddRange(local);
            res.AddRange(external);

            return res.ToArray();
        }
        public RegexMarker[] GetUnusedMarkers(RegexMarkerTypeEnum markerType, bool useContext = false)
        {
            if (!useContext)
                return Tokens.OfType<RegexMarker>().Where(x => x.MarkerType == markerType && !x.Used).ToArray();
            
            var local = Tokens.OfType<RegexMarker>().Where(x => x.MarkerType == markerType && !x.Used).ToArray();
            var external = Parent?.GetUnusedMarkers(markerType, this) ?? Array.Empty<RegexMarker>();

            if (external.Length <= 0)
                return local.ToArray();
            
            if (local.Length <= 0)
                return external.ToArray();
            
            return local.Concat(external).ToArray();
        }

        public LinkedCondition[] GetUnusedConditions<T>(bool useContext = false) where T: FareRuleCondition
        {
            if (!useContext)
                return LinkedConditions.Where(x => x.Condition is T && !x.Used).ToArray();
            
            var local = LinkedConditions.Where(x => x.Condition is T && !x.Used).ToArray();
            var external = Parent?.GetUnusedConditions<T>(this) ?? Array.Empty<LinkedCondition>();

            if (external.Length <= 0)
                return local.ToArray();
            
            if (local.Length <= 0)
                return external.ToArray();
            
            return local.Concat(external).ToArray();
        }
        
        public LinkedCondition[] GetConditions<T>(bool useContext = false) where T: FareRuleCondition
        {
            if (!useContext)
                return LinkedConditions.Where(x => x.Condition is T).ToArray();
            
            var local = LinkedConditions.Where(x => x.Condition is T).ToArray();
            var external = Parent?.GetConditions<T>(this) ?? Array.Empty<LinkedCondition>();

            if (external.Length <= 0)
                return local.ToArray();
            
            if (local.Length <= 0)
                return external.ToArray();
            
            return local.Concat(external).ToArray();
        }
        
        /// <summary>
        /// Searches this sentence and its context and scores each condition by its token nearest
        /// the given token. MinBy returns the first lowest score, so ties go to local conditions.
        /// Every candidate condition needs at least one token, since Min throws on an empty
        /// sequence.
        /// </summary>
        public LinkedCondition GetClosestCondition<T>(TokenBase token) where T : FareRuleCondition
        {
            var conditions = GetConditions<T>(true);

            if (conditions.Length == 0)
                return null;
            
            return conditions.MinBy(x => x.Tokens.Min(token.Distance));
        }
        /// <summary>
        /// Up combines own results, the results each inner block of the grandparent gives for this
        /// sentence, and the parent's results, with Distinct dropping repeats. Down adds the
        /// parent's inner results without removing duplicates. None returns only own results.
        /// </summary>
        public LinkedResult[] GetResults(ContextDirectionEnum useContext = ContextDirectionEnum.None)
        {
            if (useContext == ContextDirectionEnum.Up)
            {
                return LinkedResults
                    .Concat(Parent?.Parent?.InnerBlocks?.SelectMany(x => x.GetResults(this)).ToArray() ?? Array.Empty<LinkedResult>())
                    .Concat(Parent?.GetResults(this) ?? Array.Empty<LinkedResult>())
                    .Distinct()
                    .ToArray();
            }

            if (useContext == ContextDirectionEnum.Down)
                return LinkedResults.Concat(Parent?.GetInnerResults(this) ?? Array.Empty<LinkedResult>()).ToArray();

            return LinkedResults.ToArray();
        }

        public LinkedResult[] GetInnerResults()
        {
            // Returns null when there is no parent, a case GetClosestInnerResult handles.
            return Parent?.GetInnerResults(this);
        }

        public LinkedResult GetClosestResult(IEnumerable<TokenBase> tokens, Type resultType = null, ContextDirectionEnum contextUsed = ContextDirectionEnum.None)
        {
            return GetClosestResult(tokens, resultType == null ? null : new[] {resultType}, contextUsed);
        }
        
        public LinkedResult GetClosestResult(IEnumerable<TokenBase> tokens, Type[] resultTypes, ContextDirectionEnum contextUsed = ContextDirectionEnum.None)
        {
            // An empty token list returns null before any results are gathered.
            var tokenBases = tokens as TokenBase[] ?? tokens.ToArray();
            if (!tokenBases.Any())
                return null;
            
            var results = GetResults(contextUsed);
            
            // Concrete types must match the result's runtime type exactly, while abstract types
            // also accept subclasses. For example, with a concrete type A in the filter, a result
            // of a subclass B of A is dropped.
            if (resultTypes is { Length: > 0 })
                results = results.Where(x => resultTypes.Any(t => !t.IsAbstract && x.Result?.GetType() == t || t.IsAbstract && x.Result?.GetType().IsSubclassOf(t) == true))
                    .ToArray();
            
            if(results.Length == 0)
                return null;
            
            // Each result scores the smallest distance between any of its tokens and any given
            // token. For example, a result whose tokens lie at distances 5 and 2 from the nearest
            // given token scores 2 and beats a result scoring 3.
            return results.MinBy(x => x.Tokens.Min(t1 => tokenBases.Min(t1.Distance)));
        }

        public LinkedResult GetClosestInnerResult(IEnumerable<TokenBase> tokens, Type resultType = null)
        {
            return GetClosestInnerResult(tokens, resultType == null ? null : new[] {resultType});
        }

        public LinkedResult GetClosestInnerResult(IEnumerable<TokenBase> tokens, Type[] resultTypes)
        {
            var tokenBases = tokens as TokenBase[] ?? tokens.ToArray();
            if (!tokenBases.Any())
                return null;
            
            var results = GetInnerResults();
            
            if (resultTypes is { Length: > 0 })
                results = results?.Where(x => resultTypes.Any(t => !t.IsAbstract && x.Result?.GetType() == t || t.IsAbstract && x.Result?.GetType().IsSubclassOf(t) == true)).ToArray();
            
            if(results == null || results.Length == 0)
                return null;
            
            return results.MinBy(x => x.Tokens.Min(t1 => tokenBases.Min(t1.Distance)));
        }
        
        public void CleanConflictedTokens()
        {
            foreach (var token in Tokens)
            {
                // A token is marked used as soon as any token in the list, with no filter on Used,
                // overrides it. MarkUsed changes no list entries, so the foreach can continue.
                if (Tokens.Any(t => t.IsOverrides(token)))
                    token.MarkUsed();
            }
        }
    }
}
